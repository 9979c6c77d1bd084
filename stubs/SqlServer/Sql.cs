// Stands in for SQL Server's T-SQL parser: splits a batch into statements and translates the
// T-SQL forms described in this folder's README.md to SQLite (names, literals, TOP, CAST and
// CONVERT, date functions, CREATE TABLE column types and identity columns).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    enum TK { Ident, Quoted, Str, Num, Var, Op, Blob }

    class Tok
    {
        public TK K; public string T;
        public Tok( TK k, string t ) { K = k; T = t; }
        /// <summary>True for a plain identifier or keyword equal to w (any case).</summary>
        public bool Is( string w ) => K == TK.Ident && string.Equals( T, w, StringComparison.OrdinalIgnoreCase );
        public bool IsOp( string o ) => K == TK.Op && T == o;
        public bool IsName => K == TK.Ident || K == TK.Quoted;
        public override string ToString() => T;
    }

    class SqlError : Exception
    {
        public int Number; public byte Class;
        public SqlError( string msg, int number = 50000, byte cls = 16 ) : base( msg ) { Number = number; Class = cls; }
    }

    static class Sql
    {
        public static List<Tok> Lex( string s )
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while ( i < n )
            {
                char c = s[ i ];
                if ( char.IsWhiteSpace( c ) ) { i++; continue; }
                if ( c == '-' && i + 1 < n && s[ i + 1 ] == '-' ) { while ( i < n && s[ i ] != '\n' ) i++; continue; }
                if ( c == '/' && i + 1 < n && s[ i + 1 ] == '*' ) { int e = s.IndexOf( "*/", i + 2 ); i = e < 0 ? n : e + 2; continue; }
                // The N prefix is dropped, so N'...' is lexed as an ordinary string token. SQL
                // Server types N'...' as nvarchar and an unprefixed literal as varchar; that
                // difference is lost in this stub.
                if ( ( c == 'N' || c == 'n' ) && i + 1 < n && s[ i + 1 ] == '\'' ) { i++; continue; }
                if ( c == '\'' )
                {
                    var sb = new StringBuilder(); i++;
                    while ( true )
                    {
                        if ( i >= n ) throw new SqlError( "Unclosed quotation mark after the character string '" + sb + "'.", 105 );
                        if ( s[ i ] == '\'' ) { if ( i + 1 < n && s[ i + 1 ] == '\'' ) { sb.Append( '\'' ); i += 2; continue; } i++; break; }
                        sb.Append( s[ i++ ] );
                    }
                    r.Add( new Tok( TK.Str, sb.ToString() ) ); continue;
                }
                if ( c == '[' || c == '"' )
                {
                    char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                    while ( i < n ) { if ( s[ i ] == close ) { if ( i + 1 < n && s[ i + 1 ] == close ) { sb.Append( close ); i += 2; continue; } break; } sb.Append( s[ i++ ] ); }
                    i++; r.Add( new Tok( TK.Quoted, sb.ToString() ) ); continue;
                }
                if ( c == '0' && i + 1 < n && ( s[ i + 1 ] == 'x' || s[ i + 1 ] == 'X' ) )
                {
                    int st = i += 2; while ( i < n && Uri.IsHexDigit( s[ i ] ) ) i++;
                    r.Add( new Tok( TK.Blob, s.Substring( st, i - st ) ) ); continue;
                }
                if ( char.IsDigit( c ) || ( c == '.' && i + 1 < n && char.IsDigit( s[ i + 1 ] ) ) )
                {
                    int st = i; while ( i < n && ( char.IsDigit( s[ i ] ) || s[ i ] == '.' ) ) i++;
                    if ( i < n && ( s[ i ] == 'e' || s[ i ] == 'E' ) ) { i++; if ( i < n && ( s[ i ] == '+' || s[ i ] == '-' ) ) i++; while ( i < n && char.IsDigit( s[ i ] ) ) i++; }
                    r.Add( new Tok( TK.Num, s.Substring( st, i - st ) ) ); continue;
                }
                if ( char.IsLetter( c ) || c == '_' || c == '@' || c == '#' )
                {
                    int st = i; i++;
                    while ( i < n && ( char.IsLetterOrDigit( s[ i ] ) || s[ i ] == '_' || s[ i ] == '@' || s[ i ] == '#' || s[ i ] == '$' ) ) i++;
                    string w = s.Substring( st, i - st );
                    r.Add( new Tok( c == '@' ? TK.Var : TK.Ident, w ) ); continue;
                }
                string two = i + 1 < n ? s.Substring( i, 2 ) : null;
                if ( two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "!<" || two == "!>" || two == "||" )
                { r.Add( new Tok( TK.Op, two ) ); i += 2; continue; }
                r.Add( new Tok( TK.Op, c.ToString() ) ); i++;
            }
            return r;
        }

        static readonly HashSet<string> StatementStart = new HashSet<string>( StringComparer.OrdinalIgnoreCase )
        { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "USE", "EXEC", "EXECUTE", "IF", "SET",
          "BACKUP", "RESTORE", "DECLARE", "BEGIN", "COMMIT", "ROLLBACK", "TRUNCATE", "PRINT", "ELSE", "WITH", "GRANT", "DBCC" };

        /// <summary>Splits a batch into statements: at ';' and at a keyword that starts a new
        /// statement at paren depth 0 (statements may also be separated by new lines only).</summary>
        public static List<List<Tok>> Split( List<Tok> toks )
        {
            var res = new List<List<Tok>>();
            int i = 0;
            while ( i < toks.Count )
            {
                if ( toks[ i ].IsOp( ";" ) ) { i++; continue; }
                res.Add( ReadStatement( toks, ref i ) );
            }
            return res;
        }

        /// <summary>Reads one statement starting at i. An IF statement holds its condition, its
        /// statement and the ELSE statement.</summary>
        public static List<Tok> ReadStatement( List<Tok> toks, ref int i )
        {
            var st = new List<Tok>();
            var first = toks[ i ];
            if ( first.Is( "IF" ) )
            {
                st.Add( toks[ i++ ] );
                int depth = 0;
                while ( i < toks.Count && !( depth == 0 && st.Count > 1 && StartsStatement( toks, i, st ) ) )
                {
                    if ( toks[ i ].IsOp( "(" ) ) depth++; else if ( toks[ i ].IsOp( ")" ) ) depth--;
                    st.Add( toks[ i++ ] );
                }
                if ( i < toks.Count ) st.AddRange( ReadStatement( toks, ref i ) );
                while ( i < toks.Count && toks[ i ].IsOp( ";" ) && i + 1 < toks.Count && toks[ i + 1 ].Is( "ELSE" ) ) i++;
                if ( i < toks.Count && toks[ i ].Is( "ELSE" ) ) { st.Add( toks[ i++ ] ); if ( i < toks.Count ) st.AddRange( ReadStatement( toks, ref i ) ); }
                return st;
            }
            if ( first.Is( "BEGIN" ) && i + 1 < toks.Count && !toks[ i + 1 ].Is( "TRAN" ) && !toks[ i + 1 ].Is( "TRANSACTION" ) )
            {
                // BEGIN ... END block: the statements inside run in turn
                st.Add( toks[ i++ ] );
                while ( i < toks.Count && !toks[ i ].Is( "END" ) ) { if ( toks[ i ].IsOp( ";" ) ) { i++; continue; } st.AddRange( ReadStatement( toks, ref i ) ); st.Add( new Tok( TK.Op, ";" ) ); }
                if ( i < toks.Count ) st.Add( toks[ i++ ] );
                return st;
            }
            int d = 0, cases = 0;
            st.Add( toks[ i++ ] );
            while ( i < toks.Count )
            {
                var t = toks[ i ];
                if ( t.Is( "CASE" ) ) cases++;
                else if ( t.Is( "END" ) && cases > 0 ) { cases--; st.Add( t ); i++; continue; }
                if ( d == 0 && cases == 0 && ( t.IsOp( ";" ) || t.Is( "ELSE" ) || t.Is( "END" ) || StartsStatement( toks, i, st ) ) ) break;
                if ( t.IsOp( "(" ) ) d++; else if ( t.IsOp( ")" ) ) d--;
                st.Add( t ); i++;
            }
            return st;
        }

        static bool StartsStatement( List<Tok> toks, int i, List<Tok> cur )
        {
            var t = toks[ i ];
            if ( t.K != TK.Ident || !StatementStart.Contains( t.T ) ) return false;
            var prev = cur[ cur.Count - 1 ];
            if ( prev.Is( "UNION" ) || prev.Is( "ALL" ) || prev.Is( "EXCEPT" ) || prev.Is( "INTERSECT" ) || prev.Is( "ON" ) && ( t.Is( "DELETE" ) || t.Is( "UPDATE" ) ) || prev.Is( "AS" ) || prev.IsOp( "(" ) || prev.Is( "FOR" ) ) return false;
            var head = cur[ 0 ];
            if ( head.Is( "IF" ) ) return !t.Is( "ELSE" );
            if ( t.Is( "SET" ) ) return !head.Is( "UPDATE" );
            if ( t.Is( "WITH" ) ) return false;
            if ( t.Is( "SELECT" ) && ( head.Is( "INSERT" ) || head.Is( "CREATE" ) ) )
                return cur.Any( x => x.Is( "VALUES" ) ) || CountDepth0( cur, "SELECT" ) > 0;
            if ( t.Is( "CREATE" ) || t.Is( "DROP" ) ) return true;
            if ( head.Is( "GRANT" ) ) return false;
            return true;
        }

        static int CountDepth0( List<Tok> cur, string w )
        {
            int d = 0, c = 0;
            foreach ( var t in cur ) { if ( t.IsOp( "(" ) ) d++; else if ( t.IsOp( ")" ) ) d--; else if ( d == 0 && t.Is( w ) ) c++; }
            return c;
        }

        /// <summary>Index of the ')' matching the '(' at open.</summary>
        public static int Close( List<Tok> t, int open )
        {
            int d = 0;
            for ( int i = open; i < t.Count; i++ ) { if ( t[ i ].IsOp( "(" ) ) d++; else if ( t[ i ].IsOp( ")" ) && --d == 0 ) return i; }
            throw new SqlError( "Incorrect syntax: missing ')'.", 102 );
        }

        /// <summary>Splits t[from..to) at commas of depth 0.</summary>
        public static List<List<Tok>> Commas( List<Tok> t, int from, int to )
        {
            var r = new List<List<Tok>> { new List<Tok>() }; int d = 0;
            for ( int i = from; i < to; i++ )
            {
                if ( t[ i ].IsOp( "(" ) ) d++; else if ( t[ i ].IsOp( ")" ) ) d--;
                if ( d == 0 && t[ i ].IsOp( "," ) ) { r.Add( new List<Tok>() ); continue; }
                r[ r.Count - 1 ].Add( t[ i ] );
            }
            return r;
        }

        public static string Name( Tok t ) => t.T;
        public static string Q( string name ) => "\"" + name.Replace( "\"", "\"\"" ) + "\"";
        public static string Lit( string s ) => "'" + s.Replace( "'", "''" ) + "'";

        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly Regex DateLike = new Regex( @"^\d{4}-\d{2}-\d{2}([ T]\d{2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?$" );

        /// <summary>A literal written as a date ('yyyy-MM-dd' or with a time) in the stored form.</summary>
        public static string NormLiteral( string s )
        {
            if ( DateLike.IsMatch( s ) && DateTime.TryParse( s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d ) )
                return d.ToString( DateFormat, CultureInfo.InvariantCulture );
            return s;
        }

        static readonly HashSet<string> TableHints = new HashSet<string>( StringComparer.OrdinalIgnoreCase ) { "NOLOCK", "READPAST", "UPDLOCK", "ROWLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "PAGLOCK", "READCOMMITTED", "SERIALIZABLE", "XLOCK", "NOWAIT" };
        static readonly Dictionary<string, string> Renames = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase )
        { { "ISNULL", "IFNULL" }, { "SUBSTRING", "substr" }, { "COUNT_BIG", "count" }, { "CEILING", "CEIL" }, { "LEFT", "SQLLEFT" }, { "RIGHT", "SQLRIGHT" } };

        /// <summary>Context of a translation: the session's @@ROWCOUNT and the types found for
        /// the outer select list (CAST/CONVERT), by column position.</summary>
        public class Ctx { public long RowCount; public Dictionary<int, string> CastTypes = new Dictionary<int, string>(); public HashSet<int> Aliased = new HashSet<int>(); }

        /// <summary>Translates an expression or a whole SELECT/INSERT/UPDATE/DELETE to SQLite.</summary>
        public static string Translate( List<Tok> t, Ctx ctx = null )
        {
            var sb = new StringBuilder();
            var limits = new Stack<(int depth, string limit)>();
            int depth = 0, selectItem = -1, selectDepth0 = 0;
            for ( int i = 0; i < t.Count; i++ )
            {
                var k = t[ i ];
                string next = i + 1 < t.Count ? t[ i + 1 ].T : null;
                bool call = i + 1 < t.Count && t[ i + 1 ].IsOp( "(" );
                if ( k.IsOp( "(" ) ) { depth++; Out( sb, "(" ); continue; }
                if ( k.IsOp( ")" ) )
                {
                    while ( limits.Count > 0 && limits.Peek().depth == depth ) Out( sb, "LIMIT " + limits.Pop().limit );
                    depth--; Out( sb, ")" ); continue;
                }
                if ( k.Is( "SELECT" ) )
                {
                    Out( sb, "SELECT" );
                    if ( depth == 0 ) { selectDepth0++; if ( selectDepth0 == 1 ) selectItem = 0; }
                    int j = i + 1;
                    if ( j < t.Count && ( t[ j ].Is( "DISTINCT" ) || t[ j ].Is( "ALL" ) ) ) { Out( sb, t[ j ].T ); j++; }
                    if ( j < t.Count && t[ j ].Is( "TOP" ) )
                    {
                        string lim; int e;
                        if ( t[ j + 1 ].IsOp( "(" ) ) { e = Close( t, j + 1 ); lim = "(" + Translate( t.GetRange( j + 2, e - j - 2 ), null ) + ")"; }
                        else { e = j + 1; lim = t[ e ].T; }
                        // PERCENT is skipped, and the number before it is used as a plain row
                        // count for LIMIT. SQL Server instead returns that percentage of the
                        // result rows.
                        if ( e + 1 < t.Count && t[ e + 1 ].Is( "PERCENT" ) ) e++;
                        limits.Push( (depth, lim) ); j = e + 1;
                    }
                    i = j - 1; continue;
                }
                if ( depth == 0 && selectItem >= 0 )
                {
                    if ( k.IsOp( "," ) ) { selectItem++; Out( sb, "," ); continue; }
                    if ( k.Is( "FROM" ) || k.Is( "WHERE" ) || k.Is( "UNION" ) || k.Is( "ORDER" ) || k.Is( "GROUP" ) || k.Is( "INTO" ) ) selectItem = -1;
                    else if ( ctx != null && k.IsName && ( i + 1 == t.Count || t[ i + 1 ].IsOp( "," ) || t[ i + 1 ].Is( "FROM" ) ) && i > 0 && !t[ i - 1 ].IsOp( "." ) && !t[ i - 1 ].IsOp( "," ) && !t[ i - 1 ].Is( "SELECT" ) && !t[ i - 1 ].Is( "DISTINCT" ) ) ctx.Aliased.Add( selectItem );
                }
                if ( k.Is( "dbo" ) && next == "." && i + 2 < t.Count && t[ i + 2 ].IsName ) { i++; continue; }
                // Table hints such as NOLOCK or UPDLOCK are dropped whole, so none of the locking
                // behaviour SQL Server gives them is reproduced.
                if ( k.Is( "WITH" ) && call && i + 2 < t.Count && TableHints.Contains( t[ i + 2 ].T ) ) { i = Close( t, i + 1 ); continue; }
                if ( k.Is( "CAST" ) && call )
                {
                    int e = Close( t, i + 1 ), a = -1, d2 = 0;
                    for ( int j = i + 2; j < e; j++ ) { if ( t[ j ].IsOp( "(" ) ) d2++; else if ( t[ j ].IsOp( ")" ) ) d2--; else if ( d2 == 0 && t[ j ].Is( "AS" ) ) a = j; }
                    if ( a < 0 ) throw new SqlError( "Incorrect syntax near 'CAST'.", 102 );
                    string type = TypeText( t, a + 1, e );
                    Out( sb, Cast( Translate( t.GetRange( i + 2, a - i - 2 ), ctx ), type ) );
                    if ( depth == 0 && selectItem >= 0 && ctx != null ) ctx.CastTypes[ selectItem ] = type;
                    i = e; continue;
                }
                if ( k.Is( "CONVERT" ) && call )
                {
                    int e = Close( t, i + 1 );
                    var parts = Commas( t, i + 2, e );
                    // Only the type and the expression are used, and a third style argument is
                    // ignored. SQL Server uses the style to choose the date or number format of
                    // the conversion.
                    string type = TypeText( parts[ 0 ], 0, parts[ 0 ].Count );
                    Out( sb, Cast( Translate( parts[ 1 ], ctx ), type ) );
                    if ( depth == 0 && selectItem >= 0 && ctx != null ) ctx.CastTypes[ selectItem ] = type;
                    i = e; continue;
                }
                if ( ( k.Is( "DATEADD" ) || k.Is( "DATEDIFF" ) || k.Is( "DATEPART" ) || k.Is( "DATENAME" ) ) && call && i + 2 < t.Count && t[ i + 2 ].K == TK.Ident )
                {
                    Out( sb, k.T ); Out( sb, "(" ); depth++; Out( sb, Lit( t[ i + 2 ].T ) ); i += 2; continue;
                }
                if ( k.Is( "SCOPE_IDENTITY" ) && call ) { Out( sb, "last_insert_rowid()" ); i = Close( t, i + 1 ); continue; }
                if ( k.Is( "fn_my_permissions" ) && call ) { Out( sb, "temp.my_permissions" ); i = Close( t, i + 1 ); continue; }
                if ( k.K == TK.Ident && call && Renames.TryGetValue( k.T, out var rn ) ) { Out( sb, rn ); continue; }
                if ( k.K == TK.Var && k.T.StartsWith( "@@" ) )
                {
                    string v = k.T.ToUpperInvariant();
                    // @@TRANCOUNT is always 0 here, even inside a transaction, while SQL Server
                    // counts the open transactions. Names not listed here, such as @@ERROR or
                    // @@SPID, give NULL, while SQL Server returns real values for them.
                    Out( sb, v == "@@IDENTITY" ? "last_insert_rowid()" : v == "@@ROWCOUNT" ? ( ctx?.RowCount ?? 0 ).ToString() :
                        v == "@@VERSION" ? Lit( "Microsoft SQL Server 2008 R2 (stand-in) 10.50.1600.1" ) : v == "@@TRANCOUNT" ? "0" : v == "@@SERVERNAME" ? Lit( Program.ServerName ) : "NULL" );
                    continue;
                }
                switch ( k.K )
                {
                    case TK.Quoted: Out( sb, Q( k.T ) ); break;
                    case TK.Str: Out( sb, Lit( NormLiteral( k.T ) ) ); break;
                    case TK.Blob: Out( sb, "X'" + ( k.T.Length % 2 == 1 ? "0" : "" ) + k.T + "'" ); break;
                    default: Out( sb, k.T ); break;
                }
            }
            while ( limits.Count > 0 ) Out( sb, "LIMIT " + limits.Pop().limit );
            return sb.ToString();
        }

        static void Out( StringBuilder sb, string s )
        {
            if ( sb.Length > 0 && s != "." && s != "," && s != ")" && sb[ sb.Length - 1 ] != '.' && sb[ sb.Length - 1 ] != '(' ) sb.Append( ' ' );
            sb.Append( s );
        }

        /// <summary>The type written in t[from..to), e.g. "decimal(18,2)".</summary>
        static string TypeText( List<Tok> t, int from, int to )
        {
            var sb = new StringBuilder();
            for ( int i = from; i < to; i++ ) sb.Append( t[ i ].T );
            return sb.ToString().ToLowerInvariant();
        }

        /// <summary>A CAST in SQLite terms: dates go through the SQLDATE function so they keep the
        /// stored text form.</summary>
        static string Cast( string expr, string type )
        {
            var ct = ColType.Parse( type ) ?? throw new SqlError( "Type " + type + " is not a defined system type.", 243 );
            switch ( ct.Kind )
            {
                case ColKind.Int: case ColKind.Bit: return "CAST(" + expr + " AS INTEGER)";
                // Decimal becomes a rounded REAL, a binary floating-point value. SQL Server's
                // decimal is exact fixed point, so values with many digits can come out
                // differently.
                case ColKind.Decimal: return "ROUND(CAST(" + expr + " AS REAL)," + ct.Scale + ")";
                case ColKind.Money: case ColKind.Float: return "CAST(" + expr + " AS REAL)";
                case ColKind.DateTime: case ColKind.DateTime2: return "SQLDATE(" + expr + ",0)";
                case ColKind.Date: return "SQLDATE(" + expr + ",1)";
                case ColKind.Binary: return "CAST(" + expr + " AS BLOB)";
                default:
                    // A sized string type is only cut to its length. SQL Server's char(n) and
                    // nchar(n) also pad shorter values with spaces up to n.
                    if ( !ct.Max && ct.Size > 0 && type.Contains( '(' ) ) return "substr(SQLTEXT(" + expr + "),1," + ct.Size + ")";
                    return "SQLTEXT(" + expr + ")";
            }
        }

        static readonly HashSet<string> Clustering = new HashSet<string>( StringComparer.OrdinalIgnoreCase ) { "CLUSTERED", "NONCLUSTERED", "ASC", "DESC" };

        /// <summary>CREATE TABLE name ( ... ) in SQLite form. String columns compare without case
        /// (NOCASE) like SQL Server's default collation; the identity column becomes the rowid.</summary>
        public static string CreateTable( List<Tok> t, int nameAt )
        {
            string table = t[ nameAt ].T;
            int open = nameAt + 1;
            if ( !t[ open ].IsOp( "(" ) ) throw new SqlError( "Incorrect syntax near '" + t[ open ].T + "'.", 102 );
            int close = Close( t, open );
            var cols = new List<(string name, string type, List<string> opts, bool identity, bool pk)>();
            var constraints = new List<string>();
            List<string> pkCols = null;
            foreach ( var el in Commas( t, open + 1, close ) )
            {
                if ( el.Count == 0 ) continue;
                int i = 0;
                if ( el[ 0 ].Is( "CONSTRAINT" ) ) i = 2;
                if ( el[ i ].Is( "PRIMARY" ) || el[ i ].Is( "UNIQUE" ) || el[ i ].Is( "FOREIGN" ) || el[ i ].Is( "CHECK" ) )
                {
                    bool pk = el[ i ].Is( "PRIMARY" ), uq = el[ i ].Is( "UNIQUE" );
                    if ( !pk && !uq ) { constraints.Add( el[ i ].Is( "CHECK" ) ? "CHECK " + Translate( el.GetRange( i + 1, el.Count - i - 1 ) ) : Translate( el ) ); continue; }
                    int p = el.FindIndex( i, x => x.IsOp( "(" ) );
                    var names = Commas( el, p + 1, Close( el, p ) ).Select( c => c.First( x => x.IsName ).T ).ToList();
                    if ( pk ) pkCols = names; else constraints.Add( "UNIQUE (" + string.Join( ",", names.Select( Q ) ) + ")" );
                    continue;
                }
                string col = el[ 0 ].T; i = 1;
                int tEnd = i + 1;
                if ( tEnd < el.Count && el[ tEnd ].IsOp( "(" ) ) tEnd = Close( el, tEnd ) + 1;
                string type = TypeText( el, i, tEnd );
                var opts = new List<string>(); bool identity = false, ispk = false;
                for ( i = tEnd; i < el.Count; i++ )
                {
                    var o = el[ i ];
                    // IDENTITY's seed and increment are skipped. The column becomes a SQLite
                    // AUTOINCREMENT rowid, so its numbers follow SQLite's rowid rules rather than
                    // the seed and step SQL Server would use.
                    if ( o.Is( "IDENTITY" ) ) { identity = true; if ( i + 1 < el.Count && el[ i + 1 ].IsOp( "(" ) ) i = Close( el, i + 1 ); }
                    else if ( o.Is( "NOT" ) ) { opts.Add( "NOT NULL" ); i++; }
                    else if ( o.Is( "NULL" ) || o.Is( "ROWGUIDCOL" ) || o.Is( "SPARSE" ) || Clustering.Contains( o.T ) ) { }
                    else if ( o.Is( "CONSTRAINT" ) ) i++;
                    else if ( o.Is( "PRIMARY" ) ) { ispk = true; i++; }
                    else if ( o.Is( "UNIQUE" ) ) opts.Add( "UNIQUE" );
                    else if ( o.Is( "COLLATE" ) ) i++;
                    else if ( o.Is( "DEFAULT" ) )
                    {
                        int s = i + 1, e = s + 1;
                        if ( el[ s ].IsOp( "(" ) ) e = Close( el, s ) + 1;
                        else if ( e < el.Count && el[ e ].IsOp( "(" ) ) e = Close( el, e ) + 1;
                        else if ( el[ s ].IsOp( "-" ) ) e = s + 2;
                        opts.Add( "DEFAULT (" + Translate( el.GetRange( s, e - s ) ) + ")" );
                        i = e - 1;
                    }
                    else if ( o.Is( "REFERENCES" ) )
                    {
                        int s = i++;
                        if ( i + 1 < el.Count && el[ i + 1 ].IsOp( "(" ) ) i = Close( el, i + 1 );
                        while ( i + 1 < el.Count && el[ i + 1 ].Is( "ON" ) ) i += el[ i + 3 ].Is( "NO" ) || el[ i + 3 ].Is( "SET" ) ? 4 : 3;
                        opts.Add( Translate( el.GetRange( s, i - s + 1 ) ) );
                    }
                    else if ( o.Is( "CHECK" ) ) { int e = Close( el, i + 1 ); opts.Add( "CHECK " + Translate( el.GetRange( i + 1, e - i ) ) ); i = e; }
                    else throw new SqlError( "Incorrect syntax near '" + o.T + "' in the definition of column '" + col + "'.", 102 );
                }
                cols.Add( (col, type, opts, identity, ispk) );
            }
            if ( pkCols == null ) { var p = cols.Where( c => c.pk ).Select( c => c.name ).ToList(); if ( p.Count > 0 ) pkCols = p; }
            var sb = new StringBuilder( "CREATE TABLE " + Q( table ) + " (" );
            var idc = cols.FirstOrDefault( c => c.identity );
            bool first = true;
            foreach ( var c in cols )
            {
                if ( !first ) sb.Append( ", " ); first = false;
                if ( c.identity && c.name == idc.name ) { sb.Append( Q( c.name ) + " INTEGER PRIMARY KEY AUTOINCREMENT" ); continue; }
                var ct = ColType.Parse( c.type );
                sb.Append( Q( c.name ) + " " + c.type.Replace( "(max)", "(2147483647)" ) );
                if ( ct != null && ( ct.Kind == ColKind.String || ct.Kind == ColKind.Guid ) ) sb.Append( " COLLATE NOCASE" );
                foreach ( var o in c.opts ) sb.Append( " " + o );
            }
            if ( pkCols != null )
            {
                if ( idc.name == null ) sb.Append( ", PRIMARY KEY (" + string.Join( ",", pkCols.Select( Q ) ) + ")" );
                else if ( !( pkCols.Count == 1 && pkCols[ 0 ] == idc.name ) ) sb.Append( ", UNIQUE (" + string.Join( ",", pkCols.Select( Q ) ) + ")" );
            }
            foreach ( var c in constraints ) sb.Append( ", " + c );
            return sb.Append( ")" ).ToString();
        }
    }
}
