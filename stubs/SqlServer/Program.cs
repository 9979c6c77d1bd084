// Stands in for Microsoft SQL Server (which can't be had here): a TDS server on 127.0.0.1 that
// keeps each database as a SQLite file. Usage:
//   dotnet SqlServerStandIn.dll --port 14330 --data DIR --admin sa:Passw0rd!
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string ServerName = Environment.MachineName;
        public static readonly bool Trace = Environment.GetEnvironmentVariable( "SQLSTANDIN_TRACE" ) == "1";

        static int Main( string[] args )
        {
            int port = 14330; string data = "data", admin = "sa:Passw0rd!";
            for ( int i = 0; i + 1 < args.Length; i += 2 )
            {
                switch ( args[ i ] )
                {
                    case "--port": port = int.Parse( args[ i + 1 ] ); break;
                    case "--data": data = args[ i + 1 ]; break;
                    case "--admin": admin = args[ i + 1 ]; break;
                    default: Console.Error.WriteLine( "usage: SqlServerStandIn --port N --data DIR --admin login:password" ); return 2;
                }
            }
            int colon = admin.IndexOf( ':' );
            if ( colon <= 0 ) { Console.Error.WriteLine( "--admin wants login:password" ); return 2; }
            Catalog.Init( data, admin.Substring( 0, colon ), admin.Substring( colon + 1 ) );
            // Only the loopback address is bound, so unlike a SQL Server instance with TCP
            // enabled, no other machine can connect.
            var listener = new TcpListener( IPAddress.Loopback, port );
            listener.Start();
            Console.WriteLine( "SQL Server stand-in listening on 127.0.0.1," + port + ", data in " + Catalog.DataDir );
            while ( true )
            {
                var c = listener.AcceptTcpClient();
                c.NoDelay = true;
                new Thread( new Session( c ).Run ) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>Stored SQLite values to the .NET values a result column of a SQL type carries.</summary>
    static class Values
    {
        static readonly Regex Stored = new Regex( @"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$" );
        public static bool IsStoredDate( string s ) => Stored.IsMatch( s );

        public static object ToTds( ColType t, object v )
        {
            if ( v == null ) return null;
            var inv = CultureInfo.InvariantCulture;
            try
            {
                switch ( t.Kind )
                {
                    // The text "true" or "false" becomes 1 or 0 for an int column, where SQL
                    // Server's conversion of that text to int fails.
                    case ColKind.Int: return v is long l ? l : v is double d ? (long)d : v is string s0 && bool.TryParse( s0, out var bb ) ? ( bb ? 1L : 0L ) : Convert.ToInt64( Catalog.Text( v ), inv );
                    case ColKind.Bit: return v is string s && bool.TryParse( s, out var b ) ? b : Convert.ToDouble( v is string ? Convert.ToDouble( v, inv ) : v ) != 0;
                    case ColKind.Decimal: case ColKind.Money: return v is string ? decimal.Parse( (string)v, NumberStyles.Float, inv ) : Convert.ToDecimal( v );
                    case ColKind.Float: return Convert.ToDouble( v, inv );
                    case ColKind.DateTime: case ColKind.DateTime2: return Catalog.ToDate( v ).Value;
                    case ColKind.Date: return Catalog.ToDate( v ).Value.Date;
                    case ColKind.Guid: return v is byte[] g && g.Length == 16 ? new Guid( g ) : Guid.Parse( Catalog.Text( v ) );
                    case ColKind.Binary: return v is byte[] ? v : Encoding.UTF8.GetBytes( Catalog.Text( v ) );
                    default: return v is byte[] bl ? Convert.ToHexString( bl ) : Catalog.Text( v );
                }
            }
            catch ( Exception e ) when ( !( e is SqlError ) )
            {
                // Every failed conversion reports error 245 here, while SQL Server uses other
                // numbers for some targets, such as 8114 for numeric.
                throw new SqlError( "Conversion failed when converting the value '" + Catalog.Text( v ) + "' to data type " + t.Kind.ToString().ToLowerInvariant() + ".", 245 );
            }
        }
    }

    /// <summary>The server side of an NTLM exchange, wrapped in SPNEGO (RFC 4178) when the
    /// client wrapped its negotiate message. Only the challenge is made; see Session.SspiStep.</summary>
    static class Ntlm
    {
        static byte[] Der( byte tag, byte[] content )
        {
            var ms = new System.IO.MemoryStream(); ms.WriteByte( tag );
            int n = content.Length;
            if ( n < 128 ) ms.WriteByte( (byte)n );
            else if ( n < 256 ) { ms.WriteByte( 0x81 ); ms.WriteByte( (byte)n ); }
            else { ms.WriteByte( 0x82 ); ms.WriteByte( (byte)( n >> 8 ) ); ms.WriteByte( (byte)n ); }
            ms.Write( content ); return ms.ToArray();
        }

        static byte[] Cat( params byte[][] parts ) { var ms = new System.IO.MemoryStream(); foreach ( var p in parts ) ms.Write( p ); return ms.ToArray(); }

        public static byte[] SpnegoResponse( byte[] ntlm )
        {
            byte[] oid = { 0x2B, 0x06, 0x01, 0x04, 0x01, 0x82, 0x37, 0x02, 0x02, 0x0A };
            return Der( 0xA1, Der( 0x30, Cat( Der( 0xA0, Der( 0x0A, new byte[] { 1 } ) ), Der( 0xA1, Der( 0x06, oid ) ), Der( 0xA2, Der( 0x04, ntlm ) ) ) ) );
        }

        static byte[] Av( int id, byte[] v ) => Cat( BitConverter.GetBytes( (ushort)id ), BitConverter.GetBytes( (ushort)v.Length ), v );

        public static byte[] Challenge( uint clientFlags )
        {
            uint flags = ( clientFlags & 0xE2088235u ) | 0x1u | 0x200u | 0x10000u | 0x800000u;
            string name = ( Program.ServerName.Length > 15 ? Program.ServerName.Substring( 0, 15 ) : Program.ServerName ).ToUpperInvariant();
            byte[] target = Encoding.Unicode.GetBytes( name );
            byte[] info = Cat( Av( 2, target ), Av( 1, target ), Av( 4, Encoding.Unicode.GetBytes( name.ToLowerInvariant() ) ),
                Av( 3, Encoding.Unicode.GetBytes( name.ToLowerInvariant() ) ), Av( 7, BitConverter.GetBytes( DateTime.UtcNow.ToFileTimeUtc() ) ), Av( 0, new byte[ 0 ] ) );
            byte[] nonce = RandomNumberGenerator.GetBytes( 8 );
            return Cat( Encoding.ASCII.GetBytes( "NTLMSSP\0" ), BitConverter.GetBytes( 2 ),
                BitConverter.GetBytes( (ushort)target.Length ), BitConverter.GetBytes( (ushort)target.Length ), BitConverter.GetBytes( 56 ),
                BitConverter.GetBytes( flags ), nonce, new byte[ 8 ],
                BitConverter.GetBytes( (ushort)info.Length ), BitConverter.GetBytes( (ushort)info.Length ), BitConverter.GetBytes( 56 + target.Length ),
                new byte[] { 6, 1, 0xB1, 0x1D, 0, 0, 0, 15 }, target, info );
        }
    }
}
