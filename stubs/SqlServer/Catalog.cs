// Stands in for SQL Server's system catalog (master's sys views, logins, database users and
// role members) and the T-SQL functions the contract names, kept in DATA/catalog.sqlite, which
// every session attaches as schema "sys" so sys.databases and sys.server_principals are queried
// as they are on SQL Server.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Catalog
    {
        public static string DataDir, CatalogPath, BackupDir;
        static readonly object Gate = new object();
        static readonly Dictionary<string, int> InUse = new Dictionary<string, int>( StringComparer.OrdinalIgnoreCase );

        public static SqliteConnection OpenFile( string path )
        {
            var c = new SqliteConnection( new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, DefaultTimeout = 30 }.ToString() );
            c.Open();
            SQLitePCL.raw.sqlite3_busy_timeout( c.Handle, 15000 );
            return c;
        }

        public static void Run( SqliteConnection c, string sql, params object[] args )
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for ( int i = 0; i < args.Length; i++ ) cmd.Parameters.AddWithValue( "$" + ( i + 1 ), args[ i ] ?? DBNull.Value );
            cmd.ExecuteNonQuery();
        }

        public static object Scalar( string sql, params object[] args )
        {
            lock ( Gate )
            {
                using var c = OpenFile( CatalogPath );
                using var cmd = c.CreateCommand();
                cmd.CommandText = sql;
                for ( int i = 0; i < args.Length; i++ ) cmd.Parameters.AddWithValue( "$" + ( i + 1 ), args[ i ] ?? DBNull.Value );
                var r = cmd.ExecuteScalar();
                return r is DBNull ? null : r;
            }
        }

        public static void Exec( string sql, params object[] args )
        {
            lock ( Gate ) { using var c = OpenFile( CatalogPath ); Run( c, sql, args ); }
        }

        public static void Init( string dataDir, string admin, string adminPassword )
        {
            DataDir = Path.GetFullPath( dataDir );
            Directory.CreateDirectory( DataDir );
            CatalogPath = Path.Combine( DataDir, "catalog.sqlite" );
            BackupDir = Directory.CreateDirectory( Path.Combine( DataDir, "Backup" ) ).FullName;
            lock ( Gate )
            {
                using var c = OpenFile( CatalogPath );
                Run( c, "PRAGMA journal_mode=WAL" );
                Run( c, @"CREATE TABLE IF NOT EXISTS databases (name TEXT COLLATE NOCASE PRIMARY KEY, database_id INTEGER, path TEXT, state_desc TEXT DEFAULT 'ONLINE', create_date datetime);
CREATE TABLE IF NOT EXISTS server_principals (principal_id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT COLLATE NOCASE UNIQUE, type TEXT, type_desc TEXT, is_disabled bit DEFAULT 0, default_database_name TEXT DEFAULT 'master', create_date datetime);
CREATE TABLE IF NOT EXISTS sql_logins (name TEXT COLLATE NOCASE PRIMARY KEY, password_hash TEXT);
CREATE TABLE IF NOT EXISTS server_role_members (role TEXT COLLATE NOCASE, member TEXT COLLATE NOCASE, PRIMARY KEY (role, member));
CREATE TABLE IF NOT EXISTS database_users (db TEXT COLLATE NOCASE, name TEXT COLLATE NOCASE, login TEXT COLLATE NOCASE, PRIMARY KEY (db, name));
CREATE TABLE IF NOT EXISTS database_role_members (db TEXT COLLATE NOCASE, role TEXT COLLATE NOCASE, member TEXT COLLATE NOCASE, PRIMARY KEY (db, role, member));" );
                string master = Path.Combine( DataDir, "master.sqlite" );
                Run( c, "INSERT OR IGNORE INTO databases (name, database_id, path, create_date) VALUES ('master', 1, $1, $2)", master, Now() );
                using ( var m = OpenFile( master ) ) Run( m, "PRAGMA journal_mode=WAL" );
                Run( c, "INSERT OR IGNORE INTO server_principals (name, type, type_desc, create_date) VALUES ($1, 'S', 'SQL_LOGIN', $2)", admin, Now() );
                Run( c, "INSERT OR REPLACE INTO sql_logins (name, password_hash) VALUES ($1, $2)", admin, Hash( admin, adminPassword ) );
                Run( c, "INSERT OR IGNORE INTO server_role_members (role, member) VALUES ('sysadmin', $1)", admin );
            }
        }

        public static string Now() => DateTime.Now.ToString( Sql.DateFormat, CultureInfo.InvariantCulture );

        public static string Hash( string login, string password )
        {
            using var sha = SHA256.Create();
            return Convert.ToHexString( sha.ComputeHash( Encoding.UTF8.GetBytes( login.ToLowerInvariant() + "\0" + password ) ) );
        }

        public static bool CheckPassword( string login, string password )
        {
            var h = Scalar( "SELECT l.password_hash FROM sql_logins l JOIN server_principals p ON p.name = l.name WHERE l.name = $1 AND p.is_disabled = 0", login ) as string;
            return h != null && h == Hash( login, password );
        }

        public static bool LoginExists( string login ) => Scalar( "SELECT 1 FROM server_principals WHERE name = $1", login ) != null;
        public static bool IsSysAdmin( string login ) => Scalar( "SELECT 1 FROM server_role_members WHERE role = 'sysadmin' AND member = $1", login ) != null;
        public static string DbPath( string db ) => Scalar( "SELECT path FROM databases WHERE name = $1", db ) as string;
        public static string DbName( string db ) => Scalar( "SELECT name FROM databases WHERE name = $1", db ) as string;
        public static string UserOf( string db, string login ) => Scalar( "SELECT name FROM database_users WHERE db = $1 AND login = $2", db, login ) as string;
        public static bool IsDbOwner( string db, string login ) =>
            Scalar( "SELECT 1 FROM database_users u JOIN database_role_members r ON r.db = u.db AND r.member = u.name WHERE u.db = $1 AND u.login = $2 AND r.role = 'db_owner'", db, login ) != null;

        /// <summary>Counts sessions per database, so RESTORE and DROP can demand exclusive use.</summary>
        public static void Use( string db, int delta )
        {
            if ( db == null ) return;
            lock ( InUse ) { InUse.TryGetValue( db, out int n ); InUse[ db ] = n + delta; }
        }

        public static int Users( string db ) { lock ( InUse ) return InUse.TryGetValue( db, out int n ) ? n : 0; }

        /// <summary>Paths may come Windows style: backslashes become slashes.</summary>
        public static string NormPath( string p ) => p.Replace( '\\', '/' );

        // ---- T-SQL functions, registered on every session connection ----

        static readonly string[] DateFormats = { Sql.DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd" };

        public static DateTime? ToDate( object v )
        {
            switch ( v )
            {
                case null: case DBNull: return null;
                case DateTime d: return d;
                case string s:
                    s = s.Trim();
                    if ( DateTime.TryParseExact( s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var r ) ) return r;
                    if ( DateTime.TryParse( s, CultureInfo.InvariantCulture, DateTimeStyles.None, out r ) ) return r;
                    throw new SqlError( "Conversion failed when converting date and/or time from character string.", 241 );
                case long l: return new DateTime( 1900, 1, 1 ).AddDays( l );
                case double f: return new DateTime( 1900, 1, 1 ).AddDays( f );
            }
            throw new SqlError( "Conversion to datetime failed.", 241 );
        }

        static string D( DateTime? d ) => d?.ToString( Sql.DateFormat, CultureInfo.InvariantCulture );
        static bool Nul( object v ) => v == null || v is DBNull;
        static string Unit( object u ) => ( u as string ?? "" ).ToLowerInvariant();

        static object DateAdd( object unit, object n, object date )
        {
            var d = ToDate( date ); if ( d == null || Nul( n ) ) return null;
            double k = Convert.ToDouble( n, CultureInfo.InvariantCulture ); int i = (int)k;
            switch ( Unit( unit ) )
            {
                case "year": case "yy": case "yyyy": return D( d.Value.AddYears( i ) );
                case "quarter": case "qq": case "q": return D( d.Value.AddMonths( 3 * i ) );
                case "month": case "mm": case "m": return D( d.Value.AddMonths( i ) );
                case "week": case "wk": case "ww": return D( d.Value.AddDays( 7 * i ) );
                case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": case "weekday": case "dw": return D( d.Value.AddDays( i ) );
                case "hour": case "hh": return D( d.Value.AddHours( i ) );
                case "minute": case "mi": case "n": return D( d.Value.AddMinutes( i ) );
                case "second": case "ss": case "s": return D( d.Value.AddSeconds( i ) );
                case "millisecond": case "ms": return D( d.Value.AddMilliseconds( i ) );
            }
            throw new SqlError( "'" + unit + "' is not a recognized dateadd option.", 155 );
        }

        /// <summary>
        /// DATEDIFF here has no millisecond unit and throws error 155 for it, though SQL Server
        /// counts millisecond boundaries with that unit.
        /// </summary>
        static object DateDiff( object unit, object a, object b )
        {
            var x = ToDate( a ); var y = ToDate( b ); if ( x == null || y == null ) return null;
            DateTime p = x.Value, q = y.Value;
            switch ( Unit( unit ) )
            {
                case "year": case "yy": case "yyyy": return (long)( q.Year - p.Year );
                case "quarter": case "qq": case "q": return (long)( ( q.Year - p.Year ) * 4 + ( q.Month - 1 ) / 3 - ( p.Month - 1 ) / 3 );
                case "month": case "mm": case "m": return (long)( ( q.Year - p.Year ) * 12 + q.Month - p.Month );
                case "week": case "wk": case "ww": return (long)( ( q.Date.AddDays( -(int)q.DayOfWeek ) - p.Date.AddDays( -(int)p.DayOfWeek ) ).Days / 7 );
                case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": return (long)( q.Date - p.Date ).Days;
                case "hour": case "hh": return (long)( Trunc( q, TimeSpan.TicksPerHour ) - Trunc( p, TimeSpan.TicksPerHour ) );
                case "minute": case "mi": case "n": return (long)( Trunc( q, TimeSpan.TicksPerMinute ) - Trunc( p, TimeSpan.TicksPerMinute ) );
                case "second": case "ss": case "s": return (long)( Trunc( q, TimeSpan.TicksPerSecond ) - Trunc( p, TimeSpan.TicksPerSecond ) );
            }
            throw new SqlError( "'" + unit + "' is not a recognized datediff option.", 155 );
        }

        static long Trunc( DateTime d, long unit ) => d.Ticks / unit;

        static object DatePart( object unit, object date )
        {
            var x = ToDate( date ); if ( x == null ) return null;
            var d = x.Value;
            switch ( Unit( unit ) )
            {
                case "year": case "yy": case "yyyy": return (long)d.Year;
                case "quarter": case "qq": case "q": return (long)( ( d.Month - 1 ) / 3 + 1 );
                case "month": case "mm": case "m": return (long)d.Month;
                case "dayofyear": case "dy": case "y": return (long)d.DayOfYear;
                case "day": case "dd": case "d": return (long)d.Day;
                // The week and weekday parts are fixed to weeks that start on Sunday, as SQL
                // Server's us_english default has them; SET DATEFIRST, which moves that start on
                // SQL Server, changes nothing here.
                case "week": case "wk": case "ww": return (long)( ( d.DayOfYear + (int)new DateTime( d.Year, 1, 1 ).DayOfWeek - 1 ) / 7 + 1 );
                case "weekday": case "dw": return (long)d.DayOfWeek + 1;
                case "hour": case "hh": return (long)d.Hour;
                case "minute": case "mi": case "n": return (long)d.Minute;
                case "second": case "ss": case "s": return (long)d.Second;
                case "millisecond": case "ms": return (long)d.Millisecond;
            }
            throw new SqlError( "'" + unit + "' is not a recognized datepart option.", 155 );
        }

        public static string Text( object v ) => v switch
        {
            null => null, DBNull => null, string s => s, double d => d.ToString( "R", CultureInfo.InvariantCulture ),
            byte[] b => Encoding.UTF8.GetString( b ), _ => Convert.ToString( v, CultureInfo.InvariantCulture )
        };

        public static void Register( SqliteConnection c, Session s )
        {
            c.CreateFunction( "GETDATE", () => Now() );
            // SYSDATETIME gives the same local time text as GETDATE here, while on SQL Server it
            // returns a datetime2 with finer precision than GETDATE's datetime.
            c.CreateFunction( "SYSDATETIME", () => Now() );
            c.CreateFunction( "GETUTCDATE", () => DateTime.UtcNow.ToString( Sql.DateFormat, CultureInfo.InvariantCulture ) );
            c.CreateFunction( "NEWID", () => Guid.NewGuid().ToString().ToUpperInvariant() );
            c.CreateFunction( "LEN", ( object v ) => Nul( v ) ? null : (object)(long)Text( v ).TrimEnd( ' ' ).Length, true );
            // Every string counts two bytes a character, as SQL Server counts nvarchar, and every
            // other non-binary value counts eight bytes, so a varchar (one byte a character on SQL
            // Server) or an int (four bytes there) is sized otherwise.
            c.CreateFunction( "DATALENGTH", ( object v ) => Nul( v ) ? null : v is byte[] b ? b.Length : v is string t ? (object)(long)( t.Length * 2 ) : 8L, true );
            c.CreateFunction( "CHARINDEX", ( object f, object v ) => CharIndex( f, v, 1L ), true );
            c.CreateFunction( "CHARINDEX", ( object f, object v, object st ) => CharIndex( f, v, st ), true );
            c.CreateFunction( "DATEADD", ( object u, object n, object d ) => DateAdd( u, n, d ), true );
            c.CreateFunction( "DATEDIFF", ( object u, object a, object b ) => DateDiff( u, a, b ), true );
            c.CreateFunction( "DATEPART", ( object u, object d ) => DatePart( u, d ), true );
            c.CreateFunction( "DATENAME", ( object u, object d ) => Unit( u ) is "month" or "mm" or "m" ? ToDate( d )?.ToString( "MMMM", CultureInfo.InvariantCulture ) :
                Unit( u ) is "weekday" or "dw" ? ToDate( d )?.DayOfWeek.ToString() : Text( DatePart( u, d ) ), true );
            c.CreateFunction( "YEAR", ( object d ) => DatePart( "year", d ), true );
            c.CreateFunction( "MONTH", ( object d ) => DatePart( "month", d ), true );
            c.CreateFunction( "DAY", ( object d ) => DatePart( "day", d ), true );
            c.CreateFunction( "SQLDATE", ( object v, long dateOnly ) => { var d = ToDate( v ); return D( dateOnly != 0 ? d?.Date : d ); }, true );
            c.CreateFunction( "SQLTEXT", ( object v ) => Text( v ), true );
            c.CreateFunction( "CONCAT", ( object[] a ) => string.Concat( a.Select( Text ) ), true );
            // A negative length gives an empty string here, where SQL Server's LEFT raises an
            // invalid length error.
            c.CreateFunction( "SQLLEFT", ( object v, object n ) => Nul( v ) || Nul( n ) ? null : new string( Text( v ).Take( (int)Convert.ToInt64( n ) ).ToArray() ), true );
            c.CreateFunction( "SQLRIGHT", ( object v, object n ) => { if ( Nul( v ) || Nul( n ) ) return null; var t = Text( v ); int k = (int)Math.Min( t.Length, Convert.ToInt64( n ) ); return t.Substring( t.Length - k ); }, true );
            // A negative count gives an empty string here, as does a negative SPACE, where SQL
            // Server returns NULL for both.
            c.CreateFunction( "REPLICATE", ( object v, long n ) => Nul( v ) ? null : string.Concat( Enumerable.Repeat( Text( v ), (int)Math.Max( 0, n ) ) ), true );
            c.CreateFunction( "SPACE", ( long n ) => new string( ' ', (int)Math.Max( 0, n ) ), true );
            c.CreateFunction( "FLOOR", ( object v ) => Nul( v ) ? null : v is long ? v : Math.Floor( Convert.ToDouble( v, CultureInfo.InvariantCulture ) ), true );
            c.CreateFunction( "CEIL", ( object v ) => Nul( v ) ? null : v is long ? v : Math.Ceiling( Convert.ToDouble( v, CultureInfo.InvariantCulture ) ), true );
            // Properties are fixed answers rather than read from an installed instance; a name not
            // listed gives null, as SQL Server gives NULL for an unknown property.
            c.CreateFunction( "SERVERPROPERTY", ( string p ) => ( p ?? "" ).ToLowerInvariant() switch
            {
                "productversion" => "10.50.1600.1", "productlevel" => "RTM", "edition" => "Express Edition (stand-in)", "engineedition" => (object)4L,
                "machinename" or "servername" => Program.ServerName,
                "instancedefaultdatapath" => DataDir + "/", "instancedefaultbackuppath" => BackupDir + "/", "collation" => "SQL_Latin1_General_CP1_CI_AS", _ => null
            } );
            c.CreateFunction( "DB_NAME", () => s.Database );
            c.CreateFunction( "SUSER_SNAME", () => s.Login );
            c.CreateFunction( "SUSER_NAME", () => s.Login );
            c.CreateFunction( "USER_NAME", () => s.IsAdmin ? "dbo" : UserOf( s.Database, s.Login ) ?? "guest" );
            // Only sysadmin is known: any other role gives 0 even for a member, and a role that
            // does not exist gives 0 rather than SQL Server's NULL.
            c.CreateFunction( "IS_SRVROLEMEMBER", ( string r ) => string.Equals( r, "sysadmin", StringComparison.OrdinalIgnoreCase ) && s.IsAdmin ? 1L : 0L );
        }

        static object CharIndex( object f, object v, object st )
        {
            if ( Nul( f ) || Nul( v ) ) return null;
            int start = Math.Max( 1, (int)Convert.ToInt64( Nul( st ) ? 1L : st ) ) - 1;
            string t = Text( v );
            if ( start > t.Length ) return 0L;
            return (long)( t.IndexOf( Text( f ), start, StringComparison.OrdinalIgnoreCase ) + 1 );
        }
    }
}
