// Stands in for one SQL Server client session: login (SQL logins and an NTLM sign-in through
// SPNEGO), SQL batches, sp_executesql RPCs, transaction-manager requests, and the server
// statements the project sends (databases, logins, users, backup and restore as file copies).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    class Session
    {
        readonly TcpClient client;
        TdsStream tds;
        public string Login, Database;
        public bool IsAdmin;
        string loginDatabase;
        SqliteConnection conn;
        bool noCount, inTran;
        /// <summary>The database's writer lock this session holds (for its transaction, or for
        /// one statement outside a transaction), or null.</summary>
        System.Threading.SemaphoreSlim writer;
        static readonly Dictionary<string, System.Threading.SemaphoreSlim> Writers = new Dictionary<string, System.Threading.SemaphoreSlim>( StringComparer.OrdinalIgnoreCase );
        long rowCount, tranId;
        int curCmd;
        static long tranSeq;
        byte[] ntlmPending;

        public Session( TcpClient c ) { client = c; }

        public void Run()
        {
            try
            {
                using var ns = client.GetStream();
                tds = new TdsStream( ns );
                while ( true )
                {
                    byte[] msg = tds.Read( out byte type, out byte status );
                    var w = new TokenWriter();
                    if ( Program.Trace ) Console.WriteLine( "[" + GetHashCode() + "] type " + type + " status " + status + " len " + msg.Length + ( type == 0x0E ? " tm " + BitConverter.ToUInt16( msg, BitConverter.ToInt32( msg, 0 ) ) : type == 1 ? " " + Encoding.Unicode.GetString( msg, BitConverter.ToInt32( msg, 0 ), Math.Min( 200, msg.Length - BitConverter.ToInt32( msg, 0 ) ) ) : "" ) );
                    if ( ( status & 0x08 ) != 0 && Login != null ) ResetSession( ( status & 0x10 ) != 0 );
                    switch ( type )
                    {
                        case 0x12: tds.Write( 4, PreLoginReply() ); continue;
                        case 0x10: if ( !Login7( msg, w ) ) { tds.Write( 4, w.ToArray() ); return; } break;
                        case 0x11: if ( !Sspi( msg, w ) ) { tds.Write( 4, w.ToArray() ); return; } break;
                        case 0x01: RequireLogin(); Batch( msg, w ); break;
                        case 0x03: RequireLogin(); Rpc( msg, w ); break;
                        case 0x0E: RequireLogin(); TransactionManager( msg, w ); break;
                        case 0x06: w.Done( 0xFD, 0x20, 0 ); break;
                        default: return;
                    }
                    tds.Write( 4, w.ToArray() );
                }
            }
            catch ( EndOfStreamException ) { }
            catch ( IOException ) { }
            catch ( Exception e ) { Console.Error.WriteLine( "session: " + e ); }
            finally
            {
                try { if ( inTran ) EndWrites( false ); } catch { }
                Catalog.Use( Database, -1 );
                conn?.Dispose();
                client.Dispose();
            }
        }

        void RequireLogin() { if ( Login == null ) throw new IOException( "request before login" ); }

        static byte[] PreLoginReply()
        {
            var opts = new (byte id, byte[] data)[] { (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[ 0 ]), (4, new byte[] { 0 }) };
            var head = new MemoryStream(); var data = new MemoryStream();
            int off = opts.Length * 5 + 1;
            foreach ( var o in opts )
            {
                head.WriteByte( o.id ); int p = off + (int)data.Length;
                head.WriteByte( (byte)( p >> 8 ) ); head.WriteByte( (byte)p ); head.WriteByte( 0 ); head.WriteByte( (byte)o.data.Length );
                data.Write( o.data );
            }
            head.WriteByte( 0xFF ); head.Write( data.ToArray() );
            return head.ToArray();
        }

        // ---------------- login ----------------

        string wantDb;

        bool Login7( byte[] m, TokenWriter w )
        {
            var r = new TdsReader( m );
            int packet = BitConverter.ToInt32( m, 8 );
            byte flags2 = m[ 25 ];
            string F( int at ) { int off = BitConverter.ToUInt16( m, at ), len = BitConverter.ToUInt16( m, at + 2 ); return Encoding.Unicode.GetString( m, off, len * 2 ); }
            string user = F( 40 ), db = F( 68 );
            int po = BitConverter.ToUInt16( m, 44 ), pl = BitConverter.ToUInt16( m, 46 );
            var pw = new byte[ pl * 2 ];
            for ( int i = 0; i < pw.Length; i++ ) { int b = m[ po + i ] ^ 0xA5; pw[ i ] = (byte)( ( b << 4 | b >> 4 ) & 0xFF ); }
            if ( packet >= 512 && packet <= 32767 ) tds.PacketSize = packet;
            wantDb = db;
            if ( ( flags2 & 0x80 ) != 0 )
            {
                int so = BitConverter.ToUInt16( m, 78 ), sl = BitConverter.ToUInt16( m, 80 );
                if ( sl == 0xFFFF ) sl = BitConverter.ToInt32( m, 90 );
                return SspiStep( m.Skip( so ).Take( sl ).ToArray(), w );
            }
            string password = Encoding.Unicode.GetString( pw );
            if ( !Catalog.CheckPassword( user, password ) )
            {
                w.Message( true, 18456, 14, "Login failed for user '" + user + "'." ); w.Done( 0xFD, 2, 0 ); return false;
            }
            return Complete( user, Catalog.IsSysAdmin( user ), w );
        }

        bool Sspi( byte[] m, TokenWriter w ) => SspiStep( m, w );

        /// <summary>The sign-in stand-in: an NTLM exchange (inside SPNEGO, as Mono's GSSAPI client
        /// sends it with gss-ntlmssp). The negotiate message gets a challenge; the authenticate
        /// message names the user, whose password is not checked: a Windows user whose name is
        /// the OS user running this server counts as administrator (as BUILTIN\Administrators
        /// would), others need a Windows login made with CREATE LOGIN [DOMAIN\user] FROM WINDOWS.
        /// A Kerberos ticket cannot be read here, so it is taken as the OS user.</summary>
        bool SspiStep( byte[] blob, TokenWriter w )
        {
            int k = IndexOf( blob, Encoding.ASCII.GetBytes( "NTLMSSP\0" ) );
            if ( k < 0 ) return Complete( Environment.UserName, true, w );
            int type = BitConverter.ToInt32( blob, k + 8 );
            if ( type == 1 )
            {
                uint cf = BitConverter.ToUInt32( blob, k + 12 );
                var ch = Ntlm.Challenge( cf );
                var token = blob[ 0 ] == 0x60 || blob[ 0 ] == 0xA1 ? Ntlm.SpnegoResponse( ch ) : ch;
                w.U8( 0xED ); w.U16( token.Length ); w.Raw( token );
                ntlmPending = ch;
                return true;
            }
            if ( type == 3 && ntlmPending != null )
            {
                string Field( int at, bool uni )
                {
                    int len = BitConverter.ToUInt16( blob, k + at ), off = BitConverter.ToInt32( blob, k + at + 4 );
                    return uni ? Encoding.Unicode.GetString( blob, k + off, len ) : Encoding.ASCII.GetString( blob, k + off, len );
                }
                bool u = ( BitConverter.ToUInt32( blob, k + 60 ) & 1 ) != 0;
                string domain = Field( 28, u ), user = Field( 36, u );
                string login = string.IsNullOrEmpty( domain ) ? user : domain + "\\" + user;
                bool admin = string.Equals( user, Environment.UserName, StringComparison.OrdinalIgnoreCase );
                if ( admin || Catalog.LoginExists( login ) ) return Complete( login, admin || Catalog.IsSysAdmin( login ), w );
                w.Message( true, 18456, 14, "Login failed for user '" + login + "'." ); w.Done( 0xFD, 2, 0 ); return false;
            }
            w.Message( true, 18452, 14, "Login failed. The login is from an untrusted domain and cannot be used with Windows authentication." );
            w.Done( 0xFD, 2, 0 ); return false;
        }

        static int IndexOf( byte[] h, byte[] n )
        {
            for ( int i = 0; i + n.Length <= h.Length; i++ ) { int j = 0; while ( j < n.Length && h[ i + j ] == n[ j ] ) j++; if ( j == n.Length ) return i; }
            return -1;
        }

        bool Complete( string login, bool admin, TokenWriter w )
        {
            Login = login; IsAdmin = admin;
            string db = string.IsNullOrEmpty( wantDb ) ? Catalog.Scalar( "SELECT default_database_name FROM server_principals WHERE name = $1", login ) as string ?? "master" : wantDb;
            try { Open( db ); }
            catch ( SqlError e )
            {
                w.Message( true, e.Number, e.Class, e.Message );
                w.Message( true, 18456, 14, "Login failed for user '" + login + "'." ); w.Done( 0xFD, 2, 0 );
                Login = null; return false;
            }
            loginDatabase = Database;
            w.EnvChange( 1, Database, "master" );
            w.Message( false, 5701, 0, "Changed database context to '" + Database + "'." );
            w.EnvChangeBytes( 7, TokenWriter.Collation, new byte[ 0 ] );
            w.EnvChange( 2, "us_english", "" );
            w.Message( false, 5703, 0, "Changed language setting to us_english." );
            w.LoginAck();
            w.EnvChange( 4, tds.PacketSize.ToString(), "4096" );
            w.Done( 0xFD, 0, 0, 0 );
            return true;
        }

        /// <summary>
        /// A reset here clears only NOCOUNT, an open transaction (unless the client asked to keep
        /// it) and the current database; SQL Server's connection reset also restores the other SET
        /// options and drops temp tables and open cursors.
        /// </summary>
        void ResetSession( bool keepTran )
        {
            noCount = false;
            if ( inTran && !keepTran ) { try { EndWrites( false ); } catch { } inTran = false; }
            if ( !string.Equals( Database, loginDatabase, StringComparison.OrdinalIgnoreCase ) ) { try { Open( loginDatabase ); } catch { } }
        }

        /// <summary>Makes db the session's database: checks access and opens its SQLite file
        /// with the catalog attached as "sys".</summary>
        void Open( string db )
        {
            string name = Catalog.DbName( db );
            string path = name == null ? null : Catalog.DbPath( name );
            if ( name == null || !File.Exists( path ) )
                throw new SqlError( "Cannot open database \"" + db + "\" requested by the login. The login failed.", 4060, 11 );
            if ( !IsAdmin && !string.Equals( name, "master", StringComparison.OrdinalIgnoreCase ) && Catalog.UserOf( name, Login ) == null )
                throw new SqlError( "The server principal \"" + Login + "\" is not able to access the database \"" + name + "\" under the current security context.", 916, 14 );
            if ( inTran ) throw new SqlError( "The stand-in cannot change the database inside a transaction.", 3902 );
            var c = Catalog.OpenFile( path );
            try
            {
                Catalog.Run( c, "ATTACH DATABASE $1 AS sys", Catalog.CatalogPath );
                Catalog.Run( c, "PRAGMA foreign_keys = ON" );
                Catalog.Run( c, "CREATE TEMP TABLE my_permissions (entity_name TEXT, subentity_name TEXT, permission_name TEXT)" );
                // Server permissions are a fixed list chosen by whether the login is sysadmin, not
                // the grants it holds as on SQL Server; GRANT changes nothing here (see Dispatch).
                var perms = IsAdmin ? new[] { "CONNECT SQL", "SHUTDOWN", "CREATE ANY DATABASE", "ALTER ANY LOGIN", "ALTER ANY DATABASE", "VIEW ANY DATABASE", "VIEW SERVER STATE", "CONTROL SERVER" } : new[] { "CONNECT SQL", "VIEW ANY DATABASE" };
                foreach ( var p in perms ) Catalog.Run( c, "INSERT INTO temp.my_permissions VALUES ('server', '', $1)", p );
                Catalog.Register( c, this );
            }
            catch { c.Dispose(); throw; }
            conn?.Dispose();
            Catalog.Use( Database, -1 );
            conn = c; Database = name;
            Catalog.Use( Database, 1 );
        }

        // ---------------- requests ----------------

        void Batch( byte[] m, TokenWriter w )
        {
            var r = new TdsReader( m ); r.SkipAllHeaders();
            string text = Encoding.Unicode.GetString( m, r.Pos, m.Length - r.Pos );
            RunText( text, new Dictionary<string, object>( StringComparer.OrdinalIgnoreCase ), w, false );
        }

        void Rpc( byte[] m, TokenWriter w )
        {
            var r = new TdsReader( m ); r.SkipAllHeaders();
            int nl = r.U16();
            string proc = nl == 0xFFFF ? "#" + r.U16() : r.Uni( nl );
            r.U16();
            var args = new List<(string name, object value)>();
            while ( r.More && r.B[ r.Pos ] != 0xFF && r.B[ r.Pos ] != 0x80 && r.B[ r.Pos ] != 0xFE )
            {
                string name = r.Uni( r.U8() ); r.U8();
                args.Add( (name, r.Value( out _ )) );
            }
            // Of the system procedures a client may call by number, only the one taken as
            // sp_executesql runs; any other number reaches Proc as a name and fails with 2812,
            // while SQL Server runs it.
            if ( proc == "#10" || proc.Equals( "sp_executesql", StringComparison.OrdinalIgnoreCase ) )
            {
                var ps = new Dictionary<string, object>( StringComparer.OrdinalIgnoreCase );
                foreach ( var a in args.Skip( 2 ) ) ps[ a.name ] = a.value;
                RunText( args.Count > 0 ? args[ 0 ].value as string ?? "" : "", ps, w, true );
            }
            else
            {
                // a stored procedure by name: the system procedures the stand-in knows
                var toks = new List<Tok> { new Tok( TK.Ident, "EXEC" ), new Tok( TK.Ident, proc.TrimStart( '#' ) ) };
                foreach ( var a in args ) { if ( toks.Count > 2 ) toks.Add( new Tok( TK.Op, "," ) ); toks.Add( new Tok( TK.Var, a.name ) ); }
                RunStatements( new List<List<Tok>> { toks }, args.Where( a => a.name != "" ).ToDictionary( a => a.name, a => a.value, StringComparer.OrdinalIgnoreCase ), w, true );
            }
        }

        void RunText( string text, Dictionary<string, object> ps, TokenWriter w, bool rpc )
        {
            List<List<Tok>> stmts;
            try { stmts = Sql.Split( Sql.Lex( text ) ); }
            catch ( SqlError e ) { Error( w, e.Number, e.Class, e.Message, rpc ); return; }
            // a batch that starts with a procedure name runs it, as "sp_updatestats" does
            if ( stmts.Count > 0 && stmts[ 0 ][ 0 ].K == TK.Ident && stmts[ 0 ][ 0 ].T.StartsWith( "sp_", StringComparison.OrdinalIgnoreCase ) )
                stmts[ 0 ].Insert( 0, new Tok( TK.Ident, "EXEC" ) );
            // Only a first statement whose name starts with sp_ runs without EXEC, where SQL
            // Server allows any procedure called as the first statement of a batch.
            RunStatements( stmts, ps, w, rpc );
        }

        void RunStatements( List<List<Tok>> stmts, Dictionary<string, object> ps, TokenWriter w, bool rpc )
        {
            int done = rpc ? 0xFF : 0xFD;
            // The first error ends the rest of the batch here; on SQL Server many statement-level
            // errors, such as a key violation, end only that statement and the batch goes on.
            try
            {
                foreach ( var s in stmts ) Statement( s, ps, w, done );
            }
            catch ( Attention ) { w.Done( 0xFD, 0x20, 0 ); return; }
            catch ( SqlError e ) { Error( w, e.Number, e.Class, e.Message, rpc ); return; }
            catch ( SqliteException e ) { var (n, t) = MapError( e ); Error( w, n, 16, t, rpc ); return; }
            catch ( ArgumentOutOfRangeException ) { Error( w, 102, 15, "Incorrect syntax near the end of the statement.", rpc ); return; }
            catch ( IndexOutOfRangeException ) { Error( w, 102, 15, "Incorrect syntax near the end of the statement.", rpc ); return; }
            catch ( Exception e ) { Error( w, 50000, 16, e.Message, rpc ); return; }
            if ( rpc ) { w.U8( 0x79 ); w.I32( 0 ); w.Done( 0xFE, 0, 0, 0xE0 ); }
            else w.Done( 0xFD, 0, 0, 0 );
        }

        void Error( TokenWriter w, int number, byte cls, string text, bool rpc )
        {
            w.Message( true, number, cls, text );
            if ( rpc ) { w.U8( 0x79 ); w.I32( 0 ); w.Done( 0xFE, 2, 0, 0xE0 ); }
            else w.Done( 0xFD, 2, 0, 0 );
        }

        static (int, string) MapError( SqliteException e )
        {
            // Only missing tables and columns, unique and NOT NULL violations and objects that
            // already exist get SQL Server's error numbers; every other SQLite error keeps
            // SQLite's text under number 50000 with class 16.
            string m = e.Message; int p = m.IndexOf( "'" ); string msg = p >= 0 ? m.Substring( p + 1 ).TrimEnd( '.', '\'' ) : m;
            msg = System.Text.RegularExpressions.Regex.Replace( m, @"^SQLite Error \d+: '(.*)'\.?$", "$1" );
            if ( msg.StartsWith( "no such table: " ) ) return (208, "Invalid object name '" + msg.Substring( 15 ) + "'.");
            if ( msg.StartsWith( "no such column: " ) ) return (207, "Invalid column name '" + msg.Substring( 16 ) + "'.");
            if ( msg.StartsWith( "UNIQUE constraint failed" ) ) return (2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + msg.Substring( 25 ).Trim() + ").");
            if ( msg.StartsWith( "NOT NULL constraint failed: " ) ) return (515, "Cannot insert the value NULL into column '" + msg.Substring( 28 ) + "'; column does not allow nulls. INSERT fails.");
            if ( msg.Contains( "already exists" ) ) return (2714, "There is already an object named " + msg.Replace( "table ", "" ).Replace( "already exists", "in the database." ));
            return (50000, msg);
        }

        void Done( TokenWriter w, int token, long? count )
        {
            if ( count != null ) rowCount = count.Value;
            w.Done( token, 0x01 | ( count != null && !noCount ? 0x10 : 0 ), count ?? 0, curCmd );
        }

        // ---------------- statements ----------------

        static readonly HashSet<string> Writes = new HashSet<string>( StringComparer.OrdinalIgnoreCase )
        { "INSERT", "UPDATE", "DELETE", "TRUNCATE", "IF", "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER" };

        /// <summary>Runs a statement. One that may write waits for the database's writer lock, as
        /// SQL Server's writers wait for each other's locks: inside a transaction it is kept until
        /// COMMIT or ROLLBACK, outside one it is held for the statement.</summary>
        void Statement( List<Tok> s, Dictionary<string, object> ps, TokenWriter w, int done )
        {
            // The lock covers the whole database and is taken for every statement head in Writes,
            // including IF, EXEC and CREATE that may only read, so writers to different tables
            // wait for each other, unlike SQL Server's row, page and table locks.
            if ( writer == null && ( Writes.Contains( s[ 0 ].T ) || s[ 0 ].Is( "BEGIN" ) && s.Count > 1 && !s[ 1 ].Is( "TRAN" ) && !s[ 1 ].Is( "TRANSACTION" ) ) )
            {
                BeginWrites();
                if ( !inTran )
                {
                    try { Dispatch( s, ps, w, done ); }
                    finally { EndWrites( true ); }
                    return;
                }
            }
            Dispatch( s, ps, w, done );
        }

        void Dispatch( List<Tok> s, Dictionary<string, object> ps, TokenWriter w, int done )
        {
            string head = s[ 0 ].T.ToUpperInvariant();
            curCmd = head switch { "SELECT" => 0xC1, "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, "TRUNCATE" => 0xC4, _ => 0xC6 };
            string Second() => s.Count > 1 ? s[ 1 ].T.ToUpperInvariant() : "";
            switch ( head )
            {
                case "SELECT": case "WITH": Query( s, ps, w, done ); return;
                case "INSERT":
                    if ( !s[ 1 ].Is( "INTO" ) ) s.Insert( 1, new Tok( TK.Ident, "INTO" ) );
                    InsertColumns( s );
                    Done( w, done, Exec( s, ps ) ); return;
                case "DELETE":
                    if ( !s[ 1 ].Is( "FROM" ) ) s.Insert( 1, new Tok( TK.Ident, "FROM" ) );
                    Done( w, done, Exec( s, ps ) ); return;
                case "UPDATE":
                    Done( w, done, Exec( s, ps ) ); return;
                case "TRUNCATE":
                    // TRUNCATE runs as a DELETE of every row, so an AUTOINCREMENT column goes on
                    // counting from its last value, while SQL Server's TRUNCATE TABLE reseeds the
                    // identity.
                    Done( w, done, Exec( new List<Tok> { new Tok( TK.Ident, "DELETE" ), new Tok( TK.Ident, "FROM" ) }.Concat( s.Skip( 2 ) ).ToList(), ps ) ); rowCount = 0; return;
                case "IF": If( s, ps, w, done ); return;
                case "BEGIN":
                    if ( Second() == "TRAN" || Second() == "TRANSACTION" ) { Begin( w ); Done( w, done, null ); return; }
                    int i = 1;
                    while ( i < s.Count && !s[ i ].Is( "END" ) ) { if ( s[ i ].IsOp( ";" ) ) { i++; continue; } Statement( Sql.ReadStatement( s, ref i ), ps, w, done ); }
                    return;
                case "COMMIT": case "ROLLBACK": EndTran( head == "COMMIT", w ); Done( w, done, null ); return;
                case "SET":
                    // Only SET NOCOUNT has an effect; any other SET option is accepted and
                    // ignored, where SQL Server applies it to the session.
                    if ( Second() == "NOCOUNT" ) noCount = s[ 2 ].Is( "ON" );
                    Done( w, done, null ); return;
                case "USE":
                {
                    string old = Database; Open( s[ 1 ].T );
                    w.EnvChange( 1, Database, old ); w.Message( false, 5701, 0, "Changed database context to '" + Database + "'." );
                    Done( w, done, null ); return;
                }
                case "PRINT": w.Message( false, 0, 0, Sql.Translate( s.Skip( 1 ).ToList() ).Trim( '\'' ) ); Done( w, done, null ); return;
                // GRANT and every DBCC command succeed without doing anything, where SQL Server
                // records the permission or runs the command.
                case "GRANT": case "DBCC": Done( w, done, null ); return;
                case "EXEC": case "EXECUTE": Proc( s, ps, w, done ); return;
                case "CREATE": Create( s, ps, w, done ); return;
                case "DROP": Drop( s, w, done ); return;
                case "ALTER": Alter( s, ps, w, done ); return;
                case "BACKUP": Backup( s, w, done ); return;
                case "RESTORE": Restore( s, w, done ); return;
                case "DECLARE": throw new SqlError( "DECLARE is not supported by the SQL Server stand-in; pass values as parameters.", 50000 );
            }
            throw new SqlError( "Incorrect syntax near '" + s[ 0 ].T + "'.", 102, 15 );
        }

        /// <summary>INSERT without a column list leaves out the identity column, as SQL Server does.</summary>
        void InsertColumns( List<Tok> s )
        {
            int n = 2; if ( s.Count > 4 && s[ 2 ].Is( "dbo" ) && s[ 3 ].IsOp( "." ) ) n = 4;
            if ( n + 1 >= s.Count || !( s[ n + 1 ].Is( "VALUES" ) || s[ n + 1 ].Is( "SELECT" ) ) ) return;
            string table = s[ n ].T;
            var cols = Select( Sql.Lex( "SELECT name, pk, type FROM pragma_table_info(" + Sql.Lit( table ) + ")" ), null, out _, out _ );
            bool auto = Select( Sql.Lex( "SELECT 1 FROM sqlite_master WHERE name = " + Sql.Lit( table ) + " AND sql LIKE '%AUTOINCREMENT%'" ), null, out _, out _ ).Count > 0;
            var keep = cols.Where( c => !( auto && (long)c[ 1 ] == 1 && string.Equals( (string)c[ 2 ], "INTEGER", StringComparison.OrdinalIgnoreCase ) ) ).Select( c => (string)c[ 0 ] ).ToList();
            if ( keep.Count == cols.Count ) return;
            var list = new List<Tok> { new Tok( TK.Op, "(" ) };
            foreach ( var c in keep ) { if ( list.Count > 1 ) list.Add( new Tok( TK.Op, "," ) ); list.Add( new Tok( TK.Quoted, c ) ); }
            list.Add( new Tok( TK.Op, ")" ) );
            s.InsertRange( n + 1, list );
        }

        void If( List<Tok> s, Dictionary<string, object> ps, TokenWriter w, int done )
        {
            // IF cond stmt [ELSE stmt]: the condition ends where a statement keyword starts at depth 0
            var body = s.Skip( 1 ).ToList();
            int i = 0, d = 0; var cond = new List<Tok>();
            while ( i < body.Count )
            {
                if ( d == 0 && cond.Count > 0 && IsStatementKeyword( body[ i ] ) && !cond[ cond.Count - 1 ].Is( "UNION" ) && !cond[ cond.Count - 1 ].Is( "ALL" ) ) break;
                if ( body[ i ].IsOp( "(" ) ) d++; else if ( body[ i ].IsOp( ")" ) ) d--;
                cond.Add( body[ i++ ] );
            }
            var then = Sql.ReadStatement( body, ref i );
            List<Tok> other = null;
            if ( i < body.Count && body[ i ].Is( "ELSE" ) ) { i++; other = Sql.ReadStatement( body, ref i ); }
            var check = new List<Tok> { new Tok( TK.Ident, "SELECT" ), new Tok( TK.Ident, "CASE" ), new Tok( TK.Ident, "WHEN" ) };
            check.AddRange( cond ); check.AddRange( new[] { new Tok( TK.Ident, "THEN" ), new Tok( TK.Num, "1" ), new Tok( TK.Ident, "ELSE" ), new Tok( TK.Num, "0" ), new Tok( TK.Ident, "END" ) } );
            var rows = Select( check, ps, out _, out _ );
            bool yes = rows.Count > 0 && Convert.ToInt64( rows[ 0 ][ 0 ] ) == 1;
            if ( yes ) Statement( then, ps, w, done );
            else if ( other != null ) Statement( other, ps, w, done );
        }

        static readonly HashSet<string> Keywords = new HashSet<string>( StringComparer.OrdinalIgnoreCase )
        { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "USE", "EXEC", "EXECUTE", "SET", "BACKUP", "RESTORE", "BEGIN", "COMMIT", "ROLLBACK", "TRUNCATE", "PRINT", "DECLARE", "IF", "GRANT" };
        static bool IsStatementKeyword( Tok t ) => t.K == TK.Ident && Keywords.Contains( t.T );

        // ---------------- SQLite execution ----------------

        void Bind( sqlite3_stmt st, Dictionary<string, object> ps )
        {
            int n = raw.sqlite3_bind_parameter_count( st );
            for ( int i = 1; i <= n; i++ )
            {
                string name = raw.sqlite3_bind_parameter_name( st, i ).utf8_to_string();
                if ( name == null || !ps.TryGetValue( name, out var v ) )
                    throw new SqlError( "Must declare the scalar variable \"" + name + "\".", 137, 15 );
                switch ( v )
                {
                    case null: case DBNull: raw.sqlite3_bind_null( st, i ); break;
                    case bool b: raw.sqlite3_bind_int64( st, i, b ? 1 : 0 ); break;
                    case byte or short or int or long: raw.sqlite3_bind_int64( st, i, Convert.ToInt64( v ) ); break;
                    case float or double: raw.sqlite3_bind_double( st, i, Convert.ToDouble( v ) ); break;
                    case decimal m: if ( m == decimal.Truncate( m ) && Math.Abs( m ) < long.MaxValue ) raw.sqlite3_bind_int64( st, i, (long)m ); else raw.sqlite3_bind_double( st, i, (double)m ); break;
                    // A datetime2 value finer than a millisecond keeps its 100 ns digits.
                    case DateTime d: raw.sqlite3_bind_text( st, i, d.ToString( d.Ticks % 10000 == 0 ? Sql.DateFormat : Sql.DateFormat + "ffff", CultureInfo.InvariantCulture ) ); break;
                    case TimeSpan t: raw.sqlite3_bind_text( st, i, t.ToString( "c", CultureInfo.InvariantCulture ) ); break;
                    case Guid g: raw.sqlite3_bind_text( st, i, g.ToString().ToUpperInvariant() ); break;
                    case byte[] bl: raw.sqlite3_bind_blob( st, i, bl ); break;
                    default: raw.sqlite3_bind_text( st, i, v.ToString() ); break;
                }
            }
        }

        sqlite3_stmt Prepare( string sql, Dictionary<string, object> ps )
        {
            int rc = raw.sqlite3_prepare_v2( conn.Handle, sql, out sqlite3_stmt st, out string tail );
            if ( rc != 0 ) throw new SqliteException( "SQLite Error " + rc + ": '" + raw.sqlite3_errmsg( conn.Handle ).utf8_to_string() + "'.", rc );
            if ( ps != null ) Bind( st, ps );
            return st;
        }

        int Step( sqlite3_stmt st )
        {
            int rc = raw.sqlite3_step( st );
            if ( rc != 100 && rc != 101 ) throw new SqliteException( "SQLite Error " + rc + ": '" + raw.sqlite3_errmsg( conn.Handle ).utf8_to_string() + "'.", rc );
            return rc;
        }

        /// <summary>Runs SQLite text that returns no rows; gives the changed row count.</summary>
        public long Raw( string sql, Dictionary<string, object> ps = null )
        {
            using var st = Prepare( sql, ps );
            while ( Step( st ) == 100 ) { }
            return raw.sqlite3_changes( conn.Handle );
        }

        long Exec( List<Tok> s, Dictionary<string, object> ps )
        {
            var ctx = new Sql.Ctx { RowCount = rowCount };
            string sql = Sql.Translate( s, ctx );
            try { return Raw( sql, ps ); }
            catch ( SqliteException e ) when ( e.Message.Contains( "FOREIGN KEY constraint failed" ) ) { throw ForeignKeyError( s, sql, ps ); }
        }

        /// <summary>SQL Server's error 547 for a statement that broke a foreign key. SQLite does not
        /// say which key: the statement runs again with the keys checked at the end, the broken one
        /// is read from foreign_key_check, and the change is undone.</summary>
        SqlError ForeignKeyError( List<Tok> s, string sql, Dictionary<string, object> ps )
        {
            string child = null, col = null, parent = null, pcol = null;
            Raw( "SAVEPOINT fk" );
            Raw( "PRAGMA defer_foreign_keys = ON" );
            try
            {
                Raw( sql, ps );
                using var st = Prepare( "SELECT f.\"table\", k.\"from\", f.parent, k.\"to\" FROM pragma_foreign_key_check f JOIN pragma_foreign_key_list(f.\"table\") k ON k.id = f.fkid", null );
                if ( Step( st ) == 100 )
                {
                    child = raw.sqlite3_column_text( st, 0 ).utf8_to_string(); col = raw.sqlite3_column_text( st, 1 ).utf8_to_string();
                    parent = raw.sqlite3_column_text( st, 2 ).utf8_to_string(); pcol = raw.sqlite3_column_text( st, 3 ).utf8_to_string();
                }
            }
            finally { Raw( "ROLLBACK TO fk" ); Raw( "RELEASE fk" ); Raw( "PRAGMA defer_foreign_keys = OFF" ); }
            var m = System.Text.RegularExpressions.Regex.Match( Select0( "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = " + Sql.Lit( child ?? "" ) ) as string ?? "",
                "CONSTRAINT \"([^\"]+)\" FOREIGN KEY \\(\"" + col + "\"\\)" );
            // A key made without a CONSTRAINT name is reported as FK__child__column here, while
            // SQL Server's generated names also end in a hexadecimal suffix.
            string name = m.Success ? m.Groups[ 1 ].Value : "FK__" + child + "__" + col;
            int at = s[ 0 ].Is( "INSERT" ) ? 2 : s[ 0 ].Is( "DELETE" ) ? 2 : 1;
            bool reference = string.Equals( s[ at ].T, parent, StringComparison.OrdinalIgnoreCase );
            return new SqlError( "The " + s[ 0 ].T.ToUpperInvariant() + " statement conflicted with the " + ( reference ? "REFERENCE" : "FOREIGN KEY" ) + " constraint \"" + name +
                "\". The conflict occurred in database \"" + Database + "\", table \"dbo." + ( reference ? child : parent ) + "\", column '" + ( reference ? col : pcol ) + "'.", 547 );
        }

        List<object[]> Select( List<Tok> s, Dictionary<string, object> ps, out List<string> names, out List<ColType> types )
        {
            var ctx = new Sql.Ctx { RowCount = rowCount };
            string sql = Sql.Translate( s, ctx );
            using var st = Prepare( sql, ps );
            int n = raw.sqlite3_column_count( st );
            names = new List<string>(); var decl = new List<string>();
            for ( int i = 0; i < n; i++ )
            {
                string name = raw.sqlite3_column_name( st, i ).utf8_to_string();
                if ( raw.sqlite3_column_origin_name( st, i ).utf8_to_string() == null && !ctx.Aliased.Contains( i ) && !System.Text.RegularExpressions.Regex.IsMatch( name, "^[A-Za-z_][A-Za-z0-9_]*$" ) ) name = "";
                names.Add( name ); decl.Add( raw.sqlite3_column_decltype( st, i ).utf8_to_string() );
            }
            var rows = new List<object[]>();
            while ( Step( st ) == 100 )
            {
                var row = new object[ n ];
                for ( int i = 0; i < n; i++ )
                    row[ i ] = raw.sqlite3_column_type( st, i ) switch
                    {
                        1 => raw.sqlite3_column_int64( st, i ), 2 => raw.sqlite3_column_double( st, i ),
                        3 => raw.sqlite3_column_text( st, i ).utf8_to_string(), 4 => raw.sqlite3_column_blob( st, i ).ToArray(), _ => (object)null
                    };
                rows.Add( row );
            }
            types = new List<ColType>();
            for ( int i = 0; i < n; i++ )
            {
                var t = ( ctx.CastTypes.TryGetValue( i, out var c ) ? ColType.Parse( c ) : null ) ?? ColType.Parse( decl[ i ] ) ?? ViewType( s, names[ i ] ) ?? Infer( rows, i );
                if ( ( t.Kind == ColKind.String || t.Kind == ColKind.Binary ) && !t.Max )
                    foreach ( var r in rows ) if ( r[ i ] is string x && x.Length > t.Size || r[ i ] is byte[] b && b.Length > t.Size ) { t.Size = 0; break; }
                types.Add( t );
                foreach ( var r in rows ) r[ i ] = Values.ToTds( t, r[ i ] );
            }
            return rows;
        }

        /// <summary>The CAST type a view named in the statement gave its column, if any.</summary>
        ColType ViewType( List<Tok> s, string col )
        {
            if ( col == "" || Select0( "SELECT 1 FROM sqlite_master WHERE name = '__view_types'" ) == null ) return null;
            foreach ( var t in s.Where( x => x.IsName ).Select( x => x.T ).Distinct() )
                if ( Select0( "SELECT type FROM __view_types WHERE view = " + Sql.Lit( t ) + " AND col = " + Sql.Lit( col ) ) is string type ) return ColType.Parse( type );
            return null;
        }

        object Select0( string sqlite )
        {
            using var st = Prepare( sqlite, null );
            return Step( st ) == 100 && raw.sqlite3_column_type( st, 0 ) != 5 ? raw.sqlite3_column_text( st, 0 ).utf8_to_string() : null;
        }

        static ColType Infer( List<object[]> rows, int i )
        {
            var vals = rows.Select( r => r[ i ] ).Where( v => v != null ).ToList();
            if ( vals.Count == 0 ) return new ColType { Kind = ColKind.Int, Size = 4 };
            if ( vals.All( v => v is long ) ) return new ColType { Kind = ColKind.Int, Size = vals.All( v => (long)v >= int.MinValue && (long)v <= int.MaxValue ) ? 4 : 8 };
            if ( vals.All( v => v is long || v is double ) ) return new ColType { Kind = ColKind.Float };
            if ( vals.All( v => v is byte[] ) ) return new ColType { Kind = ColKind.Binary };
            if ( vals.All( v => v is string s && Values.IsStoredDate( s ) ) ) return new ColType { Kind = ColKind.DateTime };
            return new ColType { Kind = ColKind.String };
        }

        void Query( List<Tok> s, Dictionary<string, object> ps, TokenWriter w, int done )
        {
            var rows = Select( s, ps, out var names, out var types );
            if ( names.Count == 0 ) { Done( w, done, rows.Count ); return; }
            w.ColMetadata( names, types );
            foreach ( var r in rows ) w.Row( types, r );
            Done( w, done, rows.Count );
        }

        // ---------------- transactions ----------------

        /// <summary>A transaction takes no lock when it begins (as on SQL Server); its first
        /// statement that writes waits for the writer lock (BeginWrites). Reads before that see
        /// what others committed, as under READ COMMITTED.</summary>
        void Begin( TokenWriter w )
        {
            // SQL Server instead counts nested BEGIN TRAN in @@TRANCOUNT and commits only at the
            // outermost COMMIT.
            if ( inTran ) throw new SqlError( "The stand-in does not nest transactions.", 50000 );
            inTran = true; tranId = System.Threading.Interlocked.Increment( ref tranSeq );
            w.EnvChangeBytes( 8, BitConverter.GetBytes( tranId ), new byte[ 0 ] );
        }

        sealed class Attention : Exception { }

        /// <summary>Waits for the database's writer lock and begins the SQLite transaction. While
        /// it waits, a cancel (attention) from the client, e.g. at its command timeout, or a closed
        /// connection ends the wait, so sessions that wait on each other through their client do
        /// not wait forever.</summary>
        void BeginWrites()
        {
            System.Threading.SemaphoreSlim gate;
            lock ( Writers ) { if ( !Writers.TryGetValue( Database, out gate ) ) Writers[ Database ] = gate = new System.Threading.SemaphoreSlim( 1, 1 ); }
            while ( !gate.Wait( 100 ) )
            {
                if ( !client.Client.Poll( 0, SelectMode.SelectRead ) ) continue;
                if ( client.Available == 0 ) throw new IOException( "client gone" );
                tds.Read( out byte type, out _ );
                if ( type == 6 ) throw new Attention();
            }
            writer = gate;
            try { Raw( "BEGIN" ); }
            catch { writer = null; gate.Release(); throw; }
        }

        void EndWrites( bool commit )
        {
            if ( writer == null ) return;
            try { Raw( commit ? "COMMIT" : "ROLLBACK" ); }
            finally { writer.Release(); writer = null; }
        }

        void EndTran( bool commit, TokenWriter w )
        {
            if ( !inTran ) throw new SqlError( "The " + ( commit ? "COMMIT" : "ROLLBACK" ) + " TRANSACTION request has no corresponding BEGIN TRANSACTION.", commit ? 3902 : 3903 );
            EndWrites( commit );
            inTran = false;
            w.EnvChangeBytes( commit ? 9 : 10, new byte[ 0 ], BitConverter.GetBytes( tranId ) );
        }

        void TransactionManager( byte[] m, TokenWriter w )
        {
            var r = new TdsReader( m ); r.SkipAllHeaders();
            int type = r.U16();
            try
            {
                switch ( type )
                {
                    case 5: Begin( w ); break;
                    case 7: case 8:
                    {
                        // The transaction name is read and dropped, so a rollback request that
                        // names a savepoint ends the whole transaction, where SQL Server rolls
                        // back only to that savepoint.
                        r.Uni( r.U8() ); byte flags = r.More ? r.U8() : (byte)0;
                        EndTran( type == 7, w );
                        if ( ( flags & 1 ) != 0 ) Begin( w );
                        break;
                    }
                    case 9: if ( writer == null ) BeginWrites(); Raw( "SAVEPOINT " + Sql.Q( "sp_" + r.Uni( r.U8() ) ) ); break;
                    default: throw new SqlError( "Distributed transactions are not supported by the SQL Server stand-in (TM request " + type + ").", 8501 );
                }
                w.Done( 0xFD, 0, 0, 0 );
            }
            catch ( Attention ) { w.Done( 0xFD, 0x20, 0 ); }
            catch ( SqlError e ) { Error( w, e.Number, e.Class, e.Message, false ); }
            catch ( SqliteException e ) { Error( w, 50000, 16, e.Message, false ); }
        }

        // ---------------- server statements ----------------

        void Demand( bool ok, string what )
        {
            if ( !ok ) throw new SqlError( "User does not have permission to perform this action (" + what + ").", 15247, 16 );
        }

        bool Owner( string db ) => IsAdmin || Catalog.IsDbOwner( db, Login );

        static string Str( Tok t ) => t.K == TK.Str || t.IsName ? t.T : throw new SqlError( "Incorrect syntax near '" + t.T + "'.", 102, 15 );

        /// <summary>Value of "KEY = value" in a statement's option list, or null.</summary>
        static string Option( List<Tok> s, string key )
        {
            for ( int i = 0; i + 2 < s.Count; i++ ) if ( s[ i ].Is( key ) && s[ i + 1 ].IsOp( "=" ) ) return s[ i + 2 ].T;
            return null;
        }

        void Create( List<Tok> s, Dictionary<string, object> ps, TokenWriter w, int done )
        {
            int i = 1; bool unique = false;
            while ( s[ i ].Is( "UNIQUE" ) || s[ i ].Is( "CLUSTERED" ) || s[ i ].Is( "NONCLUSTERED" ) ) { unique |= s[ i ].Is( "UNIQUE" ); i++; }
            string what = s[ i ].T.ToUpperInvariant();
            int n = i + 1;
            if ( n + 2 < s.Count && s[ n + 1 ].IsOp( "." ) && ( what == "TABLE" || what == "VIEW" ) ) n += 2; // dbo.name
            switch ( what )
            {
                case "TABLE": Raw( Sql.CreateTable( s, n ) ); break;
                case "VIEW":
                {
                    int a = s.FindIndex( n, x => x.Is( "AS" ) );
                    var ctx = new Sql.Ctx();
                    Raw( "CREATE VIEW " + Sql.Q( s[ n ].T ) + " AS " + Sql.Translate( s.Skip( a + 1 ).ToList(), ctx ) );
                    // CAST/CONVERT columns keep their type when read through the view
                    Raw( "CREATE TABLE IF NOT EXISTS __view_types (view TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT)" );
                    var cols = Select( Sql.Lex( "SELECT name FROM pragma_table_info(" + Sql.Lit( s[ n ].T ) + ")" ), null, out _, out _ );
                    foreach ( var kv in ctx.CastTypes )
                        if ( kv.Key < cols.Count ) Raw( "INSERT INTO __view_types VALUES (" + Sql.Lit( s[ n ].T ) + ", " + Sql.Lit( (string)cols[ kv.Key ][ 0 ] ) + ", " + Sql.Lit( kv.Value ) + ")" );
                    break;
                }
                case "INDEX":
                {
                    int on = s.FindIndex( n, x => x.Is( "ON" ) ) + 1;
                    if ( s[ on + 1 ].IsOp( "." ) ) on += 2;
                    string table = s[ on ].T; int p = s.FindIndex( on, x => x.IsOp( "(" ) ); int e = Sql.Close( s, p );
                    var cols = Sql.Commas( s, p + 1, e ).Select( c => Sql.Q( c[ 0 ].T ) + ( c.Count > 1 && c[ 1 ].Is( "DESC" ) ? " DESC" : "" ) );
                    // SQLite index names are unique per database, not per table as on SQL Server,
                    // so the stored name is table_index; DROP INDEX with ON builds the same name.
                    Raw( "CREATE " + ( unique ? "UNIQUE " : "" ) + "INDEX " + Sql.Q( table + "_" + s[ n ].T ) + " ON " + Sql.Q( table ) + " (" + string.Join( ",", cols ) + ")" );
                    break;
                }
                case "DATABASE": CreateDatabase( s, n ); break;
                case "LOGIN":
                {
                    Demand( IsAdmin, "ALTER ANY LOGIN" );
                    string login = s[ n ].T;
                    if ( Catalog.LoginExists( login ) ) throw new SqlError( "The server principal '" + login + "' already exists.", 15025 );
                    bool windows = s.Count > n + 1 && s[ n + 1 ].Is( "FROM" ) && s[ n + 2 ].Is( "WINDOWS" );
                    string pw = Option( s, "PASSWORD" );
                    if ( !windows && pw == null ) throw new SqlError( "CREATE LOGIN needs WITH PASSWORD or FROM WINDOWS.", 102, 15 );
                    Catalog.Exec( "INSERT INTO server_principals (name, type, type_desc, default_database_name, create_date) VALUES ($1, $2, $3, $4, $5)",
                        login, windows ? "U" : "S", windows ? "WINDOWS_LOGIN" : "SQL_LOGIN", Option( s, "DEFAULT_DATABASE" ) ?? "master", Catalog.Now() );
                    if ( !windows ) Catalog.Exec( "INSERT OR REPLACE INTO sql_logins (name, password_hash) VALUES ($1, $2)", login, Catalog.Hash( login, pw ) );
                    break;
                }
                case "USER":
                {
                    Demand( Owner( Database ), "ALTER ANY USER" );
                    string user = s[ n ].T, login = user;
                    int f = s.FindIndex( n, x => x.Is( "LOGIN" ) );
                    if ( f > 0 ) login = s[ f + 1 ].T;
                    if ( !Catalog.LoginExists( login ) ) throw new SqlError( "'" + login + "' is not a valid login or you do not have permission.", 15007 );
                    if ( Catalog.Scalar( "SELECT 1 FROM database_users WHERE db = $1 AND name = $2", Database, user ) != null )
                        throw new SqlError( "User, group, or role '" + user + "' already exists in the current database.", 15023 );
                    if ( Catalog.UserOf( Database, login ) != null )
                        throw new SqlError( "The login already has an account under a different user name.", 15063 );
                    Catalog.Exec( "INSERT INTO database_users (db, name, login) VALUES ($1, $2, $3)", Database, user, login );
                    break;
                }
                default: throw new SqlError( "CREATE " + what + " is not supported by the SQL Server stand-in.", 102, 15 );
            }
            Done( w, done, null );
        }

        void CreateDatabase( List<Tok> s, int n )
        {
            Demand( IsAdmin, "CREATE DATABASE" );
            string name = s[ n ].T;
            if ( Catalog.DbName( name ) != null ) throw new SqlError( "Database '" + name + "' already exists. Choose a different database name.", 1801 );
            string file = Option( s, "FILENAME" );
            string path = file == null ? Path.Combine( Catalog.DataDir, name + ".mdf" ) : Catalog.NormPath( file );
            string dir = Path.GetDirectoryName( Path.GetFullPath( path ) );
            if ( !Directory.Exists( dir ) )
                throw new SqlError( "Directory lookup for the file \"" + file + "\" failed with the operating system error 3(The system cannot find the path specified.).", 5133 );
            if ( File.Exists( path ) )
                throw new SqlError( "Cannot create file '" + file + "' because it already exists. Change the file path or the file name, and retry the operation.", 5170 );
            // One SQLite file is made, without the separate log file SQL Server creates beside the
            // data file.
            using ( var c = Catalog.OpenFile( path ) ) Catalog.Run( c, "PRAGMA journal_mode=WAL; PRAGMA user_version=1;" );
            long id = Convert.ToInt64( Catalog.Scalar( "SELECT IFNULL(MAX(database_id), 4) + 1 FROM databases" ) );
            Catalog.Exec( "INSERT INTO databases (name, database_id, path, create_date) VALUES ($1, $2, $3, $4)", name, Math.Max( id, 5 ), Path.GetFullPath( path ), Catalog.Now() );
        }

        void Drop( List<Tok> s, TokenWriter w, int done )
        {
            string what = s[ 1 ].T.ToUpperInvariant();
            int n = 2; bool ifExists = false;
            if ( s[ n ].Is( "IF" ) ) { ifExists = true; n += 2; }
            if ( n + 2 < s.Count && s[ n + 1 ].IsOp( "." ) ) n += 2;
            string name = s[ n ].T;
            switch ( what )
            {
                case "TABLE": case "VIEW": Raw( "DROP " + what + ( ifExists ? " IF EXISTS " : " " ) + Sql.Q( name ) ); break;
                case "INDEX": Raw( "DROP INDEX " + ( ifExists ? "IF EXISTS " : "" ) + Sql.Q( ( s.Count > n + 2 && s[ n + 1 ].Is( "ON" ) ? s[ n + 2 ].T + "_" : "" ) + name ) ); break;
                case "DATABASE":
                {
                    Demand( IsAdmin, "ALTER ANY DATABASE" );
                    string path = Catalog.DbPath( name );
                    if ( path == null ) { if ( ifExists ) break; throw new SqlError( "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.", 3701 ); }
                    if ( Catalog.Users( name ) > 0 ) throw new SqlError( "Cannot drop database \"" + name + "\" because it is currently in use.", 3702 );
                    foreach ( var f in new[] { path, path + "-wal", path + "-shm" } ) File.Delete( f );
                    Catalog.Exec( "DELETE FROM databases WHERE name = $1", name );
                    Catalog.Exec( "DELETE FROM database_users WHERE db = $1", name );
                    Catalog.Exec( "DELETE FROM database_role_members WHERE db = $1", name );
                    break;
                }
                case "LOGIN":
                    Demand( IsAdmin, "ALTER ANY LOGIN" );
                    // A login that does not exist is dropped without error, and one that is logged
                    // in is dropped too; SQL Server raises 15151 for the first and refuses the
                    // second.
                    Catalog.Exec( "DELETE FROM server_principals WHERE name = $1", name );
                    Catalog.Exec( "DELETE FROM sql_logins WHERE name = $1", name );
                    break;
                case "USER":
                    Demand( Owner( Database ), "ALTER ANY USER" );
                    // A user that does not exist likewise gives no error here, unlike SQL Server's
                    // 15151.
                    Catalog.Exec( "DELETE FROM database_users WHERE db = $1 AND name = $2", Database, name );
                    Catalog.Exec( "DELETE FROM database_role_members WHERE db = $1 AND member = $2", Database, name );
                    break;
                default: throw new SqlError( "DROP " + what + " is not supported by the SQL Server stand-in.", 102, 15 );
            }
            Done( w, done, null );
        }

        void Alter( List<Tok> s, Dictionary<string, object> ps, TokenWriter w, int done )
        {
            string what = s[ 1 ].T.ToUpperInvariant();
            switch ( what )
            {
                case "LOGIN":
                {
                    string login = s[ 2 ].T;
                    Demand( IsAdmin || string.Equals( login, Login, StringComparison.OrdinalIgnoreCase ) && Option( s, "OLD_PASSWORD" ) != null, "ALTER ANY LOGIN" );
                    if ( !Catalog.LoginExists( login ) ) throw new SqlError( "Cannot alter the login '" + login + "', because it does not exist or you do not have permission.", 15151 );
                    string pw = Option( s, "PASSWORD" );
                    if ( pw != null ) Catalog.Exec( "INSERT OR REPLACE INTO sql_logins (name, password_hash) VALUES ($1, $2)", login, Catalog.Hash( login, pw ) );
                    if ( s.Count > 3 && ( s[ 3 ].Is( "ENABLE" ) || s[ 3 ].Is( "DISABLE" ) ) ) Catalog.Exec( "UPDATE server_principals SET is_disabled = $2 WHERE name = $1", login, s[ 3 ].Is( "DISABLE" ) ? 1 : 0 );
                    break;
                }
                case "ROLE": // ALTER ROLE r ADD MEMBER u
                    AddRoleMember( s[ 2 ].T, s[ 5 ].T ); break;
                // ALTER DATABASE checks permission and then changes nothing; any option it names
                // is ignored, while SQL Server applies it.
                case "DATABASE": Demand( IsAdmin || Owner( s[ 2 ].T ), "ALTER DATABASE" ); break;
                case "INDEX": // ALTER INDEX ALL|name ON t REBUILD|REORGANIZE
                {
                    int on = s.FindIndex( x => x.Is( "ON" ) );
                    int n = on + 1; if ( n + 2 < s.Count && s[ n + 1 ].IsOp( "." ) ) n += 2;
                    // Whatever index is named and whether REBUILD or REORGANIZE is asked, every
                    // index of the table is rebuilt by REINDEX.
                    Raw( "REINDEX " + Sql.Q( s[ n ].T ) ); break;
                }
                case "TABLE":
                {
                    int n = 2; if ( s[ n + 1 ].IsOp( "." ) ) n += 2;
                    // Rows already in the table are not checked against the new key, while SQL
                    // Server by default (WITH CHECK) fails the ALTER when a row breaks it.
                    if ( s[ n + 1 ].Is( "ADD" ) && s.Skip( n + 2 ).Take( 3 ).Any( x => x.Is( "FOREIGN" ) ) )
                    {
                        // ALTER TABLE t ADD [CONSTRAINT c] FOREIGN KEY ...: SQLite alters no constraint, and
                        // a key changes nothing stored, so it is written into the table's definition
                        // (SQLite's writable_schema procedure)
                        string def = Select0( "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = " + Sql.Lit( s[ n ].T ) ) as string ?? throw new SqlError( "Cannot find the object \"" + s[ n ].T + "\".", 4902 );
                        long version = Convert.ToInt64( Select0( "PRAGMA schema_version" ) );
                        Raw( "PRAGMA writable_schema = ON" );
                        try
                        {
                            Raw( "UPDATE sqlite_master SET sql = $sql WHERE type = 'table' AND name = $name", new Dictionary<string, object>
                                { { "$sql", def.Substring( 0, def.LastIndexOf( ')' ) ) + ", " + Sql.Translate( s.Skip( n + 2 ).ToList() ) + ")" }, { "$name", s[ n ].T } } );
                            Raw( "PRAGMA schema_version = " + ( version + 1 ) );
                        }
                        finally { Raw( "PRAGMA writable_schema = OFF" ); }
                        break;
                    }
                    if ( s[ n + 1 ].Is( "ADD" ) && !s[ n + 2 ].Is( "CONSTRAINT" ) )
                    {
                        // ALTER TABLE t ADD col type ... : the column made as CREATE TABLE makes it
                        var fake = new List<Tok> { new Tok( TK.Quoted, "x" ), new Tok( TK.Op, "(" ) };
                        fake.AddRange( s.Skip( n + 2 ) ); fake.Add( new Tok( TK.Op, ")" ) );
                        string ct = Sql.CreateTable( fake, 0 );
                        string col = ct.Substring( ct.IndexOf( '(' ) + 1 ); col = col.Substring( 0, col.Length - 1 );
                        foreach ( var c in Sql.Commas( Sql.Lex( col ), 0, Sql.Lex( col ).Count ) )
                            Raw( "ALTER TABLE " + Sql.Q( s[ n ].T ) + " ADD COLUMN " + Sql.Translate( c ) );
                        break;
                    }
                    throw new SqlError( "This ALTER TABLE form is not supported by the SQL Server stand-in.", 102, 15 );
                }
                default: throw new SqlError( "ALTER " + what + " is not supported by the SQL Server stand-in.", 102, 15 );
            }
            Done( w, done, null );
        }

        void AddRoleMember( string role, string member )
        {
            Demand( Owner( Database ), "ALTER ANY ROLE" );
            // The role itself is not checked: any role name is stored, where SQL Server rejects a
            // role that does not exist.
            if ( Catalog.Scalar( "SELECT 1 FROM database_users WHERE db = $1 AND name = $2", Database, member ) == null )
                throw new SqlError( "User or role '" + member + "' does not exist in this database.", 15410 );
            Catalog.Exec( "INSERT OR IGNORE INTO database_role_members (db, role, member) VALUES ($1, $2, $3)", Database, role, member );
        }

        void Proc( List<Tok> s, Dictionary<string, object> ps, TokenWriter w, int done )
        {
            string name = s[ 1 ].T;
            if ( s.Count > 3 && s[ 2 ].IsOp( "." ) ) name = s[ 3 ].T;
            // arguments: literals, @variables from the RPC, or @name = value
            var args = new List<object>();
            foreach ( var a in Sql.Commas( s, name == s[ 1 ].T ? 2 : 4, s.Count ) )
            {
                if ( a.Count == 0 ) continue;
                var v = a[ a.Count - 1 ];
                args.Add( v.K == TK.Var && ps.TryGetValue( v.T, out var pv ) ? pv : v.T );
            }
            switch ( name.ToLowerInvariant() )
            {
                case "sp_addrolemember": AddRoleMember( args[ 0 ] as string, args[ 1 ] as string ); break;
                case "sp_updatestats": Demand( Owner( Database ), "sp_updatestats" ); Raw( "ANALYZE" ); w.Message( false, 15650, 0, "Statistics for all tables have been updated." ); break;
                case "sp_msforeachtable":
                {
                    Demand( Owner( Database ), "sp_MSforeachtable" );
                    var tables = Select( Sql.Lex( "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name NOT LIKE '!_!_%' ESCAPE '!' ORDER BY name" ), null, out _, out _ ).Select( r => (string)r[ 0 ] ).ToList();
                    foreach ( var t in tables )
                        foreach ( var st in Sql.Split( Sql.Lex( ( args[ 0 ] as string ).Replace( "?", "[" + t.Replace( "]", "]]" ) + "]" ) ) ) ) Statement( st, ps, w, done );
                    return;
                }
                case "sp_executesql":
                {
                    var inner = new Dictionary<string, object>( StringComparer.OrdinalIgnoreCase );
                    // Through EXEC, sp_executesql runs its text with no parameters, so the
                    // definitions and values after the text are dropped and any @name in it fails
                    // with error 137; SQL Server binds them.
                    foreach ( var st in Sql.Split( Sql.Lex( args[ 0 ] as string ) ) ) Statement( st, inner, w, done );
                    return;
                }
                default: throw new SqlError( "Could not find stored procedure '" + name + "'.", 2812 );
            }
            Done( w, done, null );
        }

        static string DiskFile( List<Tok> s )
        {
            string f = Option( s, "DISK" ) ?? throw new SqlError( "The stand-in takes backups only TO DISK / FROM DISK = 'file'.", 102, 15 );
            // a relative path is taken from the server's default backup folder, as SQL Server does
            return Path.GetFullPath( Path.Combine( Catalog.BackupDir, Catalog.NormPath( f ) ) );
        }

        void Backup( List<Tok> s, TokenWriter w, int done )
        {
            if ( !s[ 1 ].Is( "DATABASE" ) ) throw new SqlError( "Only BACKUP DATABASE is supported by the SQL Server stand-in.", 102, 15 );
            string db = Catalog.DbName( s[ 2 ].T ) ?? throw new SqlError( "Database '" + s[ 2 ].T + "' does not exist. Make sure that the name is entered correctly.", 911 );
            Demand( Owner( db ), "BACKUP DATABASE" );
            string file = DiskFile( s );
            if ( !Directory.Exists( Path.GetDirectoryName( file ) ) )
                throw new SqlError( "Cannot open backup device '" + file + "'. Operating system error 3(The system cannot find the path specified.).", 3201 );
            // a consistent copy of the database file, even while sessions are open on it
            string tmp = file + ".tmp";
            File.Delete( tmp );
            using ( var c = Catalog.OpenFile( Catalog.DbPath( db ) ) ) Catalog.Run( c, "VACUUM INTO $1", tmp );
            // An existing backup file is replaced, while SQL Server by default (NOINIT) appends a
            // new backup set to it.
            File.Move( tmp, file, true );
            // The page counts in the messages are the file size divided by 8192 plus one, not the
            // pages SQL Server reports having read.
            long pages = new FileInfo( file ).Length / 8192 + 1;
            w.Message( false, 4035, 0, "Processed " + pages + " pages for database '" + db + "', file '" + db + "' on file 1." );
            w.Message( false, 3014, 0, "BACKUP DATABASE successfully processed " + pages + " pages." );
            Done( w, done, null );
        }

        void Restore( List<Tok> s, TokenWriter w, int done )
        {
            if ( !s[ 1 ].Is( "DATABASE" ) ) throw new SqlError( "Only RESTORE DATABASE is supported by the SQL Server stand-in.", 102, 15 );
            string name = s[ 2 ].T, db = Catalog.DbName( name );
            Demand( db == null ? IsAdmin : Owner( db ), "RESTORE DATABASE" );
            string file = DiskFile( s );
            if ( !File.Exists( file ) )
                throw new SqlError( "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).", 3201 );
            var head = new byte[ 16 ];
            using ( var f = File.OpenRead( file ) ) f.ReadExactly( head, 0, Math.Min( 16, (int)f.Length ) );
            // Only a file that starts with SQLite's file header, as BACKUP here writes, is
            // accepted; a backup made by SQL Server fails with 3241.
            if ( Encoding.ASCII.GetString( head ) != "SQLite format 3\0" )
                throw new SqlError( "The media family on device '" + file + "' is incorrectly formed. SQL Server cannot process this media family.", 3241 );
            if ( db != null && Catalog.Users( db ) > 0 )
                throw new SqlError( "Exclusive access could not be obtained because the database is in use.", 3101 );
            // WITH MOVE and other options are ignored: an existing database is overwritten at its
            // own path and a new one goes to DataDir as name.mdf, where SQL Server places the
            // files as MOVE says.
            string path = db != null ? Catalog.DbPath( db ) : Path.Combine( Catalog.DataDir, name + ".mdf" );
            foreach ( var x in new[] { path + "-wal", path + "-shm" } ) File.Delete( x );
            File.Copy( file, path, true );
            if ( db == null )
            {
                long id = Convert.ToInt64( Catalog.Scalar( "SELECT IFNULL(MAX(database_id), 4) + 1 FROM databases" ) );
                Catalog.Exec( "INSERT INTO databases (name, database_id, path, create_date) VALUES ($1, $2, $3, $4)", name, id, path, Catalog.Now() );
            }
            long pages = new FileInfo( path ).Length / 8192 + 1;
            w.Message( false, 3014, 0, "RESTORE DATABASE successfully processed " + pages + " pages." );
            Done( w, done, null );
        }
    }
}
