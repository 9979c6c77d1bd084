// Stands in for Microsoft SQL Server's network layer: TDS 7.4 packets, the token stream a
// client reads (login ack, environment changes, column metadata, rows, done, errors) and the
// parsing of LOGIN7, RPC parameters and the types they carry. Written from the MS-TDS spec.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Reads and writes whole TDS messages (one or more packets) on a socket stream.</summary>
    class TdsStream
    {
        readonly Stream s;
        public int PacketSize = 4096;
        public TdsStream( Stream stream ) { s = stream; }

        void Fill( byte[] b, int n )
        {
            for ( int got = 0; got < n; )
            {
                int r = s.Read( b, got, n - got );
                if ( r <= 0 ) throw new EndOfStreamException();
                got += r;
            }
        }

        /// <summary>Returns the payload of the next message; status gets the first packet's status.</summary>
        public byte[] Read( out byte type, out byte status )
        {
            var ms = new MemoryStream();
            var h = new byte[ 8 ];
            type = 0; status = 0; bool first = true;
            while ( true )
            {
                Fill( h, 8 );
                int len = ( h[ 2 ] << 8 ) | h[ 3 ];
                var body = new byte[ len - 8 ];
                Fill( body, body.Length );
                ms.Write( body, 0, body.Length );
                if ( first ) { type = h[ 0 ]; status = h[ 1 ]; first = false; }
                if ( ( h[ 1 ] & 1 ) != 0 ) return ms.ToArray();
            }
        }

        public void Write( byte type, byte[] data )
        {
            int max = PacketSize - 8, off = 0; byte id = 1;
            do
            {
                int n = Math.Min( max, data.Length - off );
                var p = new byte[ n + 8 ];
                p[ 0 ] = type; p[ 1 ] = (byte)( off + n >= data.Length ? 1 : 0 );
                // Bytes 4 and 5, the SPID, are always left zero here, unlike SQL Server, which
                // puts the session's process id there.
                p[ 2 ] = (byte)( ( n + 8 ) >> 8 ); p[ 3 ] = (byte)( n + 8 ); p[ 6 ] = id++;
                Buffer.BlockCopy( data, off, p, 8, n );
                s.Write( p, 0, p.Length );
                off += n;
            } while ( off < data.Length );
            s.Flush();
        }
    }

    /// <summary>Little-endian reader over a message payload.</summary>
    class TdsReader
    {
        public readonly byte[] B; public int Pos;
        public TdsReader( byte[] b, int pos = 0 ) { B = b; Pos = pos; }
        public bool More => Pos < B.Length;
        public byte U8() => B[ Pos++ ];
        public ushort U16() { var v = BitConverter.ToUInt16( B, Pos ); Pos += 2; return v; }
        public uint U32() { var v = BitConverter.ToUInt32( B, Pos ); Pos += 4; return v; }
        public ulong U64() { var v = BitConverter.ToUInt64( B, Pos ); Pos += 8; return v; }
        public byte[] Bytes( int n ) { var v = new byte[ n ]; Buffer.BlockCopy( B, Pos, v, 0, n ); Pos += n; return v; }
        public string Uni( int chars ) { var v = Encoding.Unicode.GetString( B, Pos, chars * 2 ); Pos += chars * 2; return v; }
        public void SkipAllHeaders() { if ( B.Length >= 4 ) { uint total = BitConverter.ToUInt32( B, Pos ); if ( total >= 4 && total <= B.Length ) Pos += (int)total; } }

        byte[] Plp()
        {
            ulong total = U64();
            if ( total == ulong.MaxValue ) return null;
            var ms = new MemoryStream();
            for ( uint n; ( n = U32() ) != 0; ) ms.Write( Bytes( (int)n ), 0, (int)n );
            return ms.ToArray();
        }

        /// <summary>Reads one RPC parameter's TYPE_INFO and value and gives it as a .NET value
        /// (DBNull for NULL). typeName gets the SQL type name, used for nothing but messages.</summary>
        public object Value( out string typeName )
        {
            byte t = U8(); byte[] d; int len;
            switch ( t )
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUIDN
                    U8(); len = U8(); d = Bytes( len );
                    typeName = t == 0x26 ? "int" : t == 0x68 ? "bit" : t == 0x6D ? "float" : t == 0x6E ? "money" : t == 0x6F ? "datetime" : "uniqueidentifier";
                    return len == 0 ? DBNull.Value : Fixed( t, d );
                case 0x30: case 0x34: case 0x38: case 0x7F: case 0x32: case 0x3E: case 0x3B: case 0x3C: case 0x7A: case 0x3D: case 0x3A:
                    len = t switch { 0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, 0x3B => 4, 0x7A => 4, 0x3A => 4, _ => 8 };
                    typeName = "fixed"; return Fixed( t, Bytes( len ) );
                case 0x6A: case 0x6C: // DECIMALN NUMERICN
                {
                    U8(); U8(); byte scale = U8(); len = U8(); typeName = "decimal";
                    if ( len == 0 ) return DBNull.Value;
                    byte sign = U8(); d = Bytes( len - 1 );
                    var mag = new byte[ 16 ]; Buffer.BlockCopy( d, 0, mag, 0, Math.Min( 12, d.Length ) );
                    var v = new decimal( BitConverter.ToInt32( mag, 0 ), BitConverter.ToInt32( mag, 4 ), BitConverter.ToInt32( mag, 8 ), sign == 0, scale );
                    return v;
                }
                case 0x28: // DATEN
                    len = U8(); typeName = "date";
                    if ( len == 0 ) return DBNull.Value;
                    d = Bytes( 3 ); return new DateTime( 1, 1, 1 ).AddDays( d[ 0 ] | d[ 1 ] << 8 | d[ 2 ] << 16 );
                case 0x29: case 0x2A: case 0x2B: // TIMEN DATETIME2N DATETIMEOFFSETN
                {
                    byte scale = U8(); len = U8(); typeName = "datetime2";
                    if ( len == 0 ) return DBNull.Value;
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    d = Bytes( len ); ulong units = 0;
                    for ( int i = tl - 1; i >= 0; i-- ) units = units << 8 | d[ i ];
                    long ticks = (long)units; for ( int i = scale; i < 7; i++ ) ticks *= 10;
                    if ( t == 0x29 ) return new TimeSpan( ticks );
                    var dt = new DateTime( 1, 1, 1 ).AddDays( d[ tl ] | d[ tl + 1 ] << 8 | d[ tl + 2 ] << 16 ).AddTicks( ticks );
                    // The offset is added to the stored UTC time and then dropped, giving a plain
                    // DateTime, unlike SQL Server, which keeps a datetimeoffset value's offset.
                    if ( t == 0x2B ) dt = dt.AddMinutes( (short)( d[ tl + 3 ] | d[ tl + 4 ] << 8 ) );
                    return dt;
                }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // (N)(VAR)CHAR, (VAR)BINARY
                {
                    int max = U16(); bool text = t != 0xA5 && t != 0xAD;
                    // The five collation bytes are skipped, so single-byte text is always decoded
                    // as Latin1 below, where SQL Server decodes it with the code page of the
                    // parameter's collation.
                    if ( text ) Bytes( 5 );
                    if ( max == 0xFFFF ) d = Plp();
                    else { len = U16(); d = len == 0xFFFF ? null : Bytes( len ); }
                    typeName = text ? "nvarchar" : "varbinary";
                    if ( d == null ) return DBNull.Value;
                    if ( !text ) return d;
                    return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString( d ) : Encoding.Latin1.GetString( d );
                }
                case 0x23: case 0x63: case 0x22: // TEXT NTEXT IMAGE
                {
                    U32(); if ( t != 0x22 ) Bytes( 5 );
                    uint n = U32(); typeName = t == 0x22 ? "image" : "ntext";
                    if ( n == uint.MaxValue ) return DBNull.Value;
                    d = Bytes( (int)n );
                    return t == 0x22 ? d : t == 0x63 ? Encoding.Unicode.GetString( d ) : Encoding.Latin1.GetString( d );
                }
                case 0xF1: // XML
                    if ( U8() != 0 ) { Bytes( U8() * 2 ); Bytes( U8() * 2 ); Bytes( U16() * 2 ); }
                    d = Plp(); typeName = "xml";
                    return d == null ? DBNull.Value : Encoding.Unicode.GetString( d );
                default:
                    // SQL Server also takes parameters such as sql_variant, user-defined types and
                    // table-valued parameters; in this stub every type not matched above ends in
                    // this exception.
                    throw new NotSupportedException( "The stand-in does not take parameters of TDS type 0x" + t.ToString( "X2" ) + "." );
            }
        }

        static object Fixed( byte t, byte[] d )
        {
            switch ( t )
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                    return d.Length switch { 1 => (object)d[ 0 ], 2 => BitConverter.ToInt16( d, 0 ), 4 => BitConverter.ToInt32( d, 0 ), _ => BitConverter.ToInt64( d, 0 ) };
                case 0x68: case 0x32: return d[ 0 ] != 0;
                case 0x6D: case 0x3E: case 0x3B: return d.Length == 4 ? BitConverter.ToSingle( d, 0 ) : BitConverter.ToDouble( d, 0 );
                case 0x6E: case 0x3C: case 0x7A:
                    if ( d.Length == 4 ) return BitConverter.ToInt32( d, 0 ) / 10000m;
                    return ( (long)BitConverter.ToInt32( d, 0 ) << 32 | BitConverter.ToUInt32( d, 4 ) ) / 10000m;
                case 0x6F: case 0x3D: case 0x3A:
                    if ( d.Length == 4 ) return new DateTime( 1900, 1, 1 ).AddDays( BitConverter.ToUInt16( d, 0 ) ).AddMinutes( BitConverter.ToUInt16( d, 2 ) );
                    return new DateTime( 1900, 1, 1 ).AddDays( BitConverter.ToInt32( d, 0 ) ).AddMilliseconds( Math.Round( BitConverter.ToUInt32( d, 4 ) / 0.3 ) );
                default: return new Guid( d );
            }
        }
    }

    enum ColKind { Int, Bit, Decimal, Money, Float, DateTime, DateTime2, Date, String, Binary, Guid }

    /// <summary>The SQL Server type of a result column.</summary>
    class ColType
    {
        public ColKind Kind; public int Size; public byte Prec = 18, Scale;
        public bool Max => Size <= 0;

        /// <summary>Maps a declared SQL type such as "decimal(18,2)" or "nvarchar(max)"; null if unknown.</summary>
        public static ColType Parse( string decl )
        {
            if ( string.IsNullOrWhiteSpace( decl ) ) return null;
            decl = decl.Trim().ToLowerInvariant();
            string name = decl, args = null;
            int p = decl.IndexOf( '(' );
            if ( p >= 0 ) { name = decl.Substring( 0, p ).Trim(); args = decl.Substring( p + 1 ).TrimEnd( ')', ' ' ); }
            name = name.Split( ' ' )[ 0 ];
            int n = 0; byte s = 0;
            if ( args != null )
            {
                var a = args.Split( ',' );
                int.TryParse( a[ 0 ].Trim(), out n );
                if ( a.Length > 1 ) byte.TryParse( a[ 1 ].Trim(), out s );
            }
            switch ( name )
            {
                // Names such as "integer", "boolean", "double", "clob" and "blob" are accepted in
                // this stub, though SQL Server has no such types.
                case "integer": case "int": return new ColType { Kind = ColKind.Int, Size = 4 };
                case "bigint": return new ColType { Kind = ColKind.Int, Size = 8 };
                case "smallint": return new ColType { Kind = ColKind.Int, Size = 2 };
                case "tinyint": return new ColType { Kind = ColKind.Int, Size = 1 };
                case "bit": case "boolean": return new ColType { Kind = ColKind.Bit };
                case "decimal": case "numeric": return new ColType { Kind = ColKind.Decimal, Prec = (byte)( n > 0 ? Math.Min( n, 28 ) : 18 ), Scale = s };
                case "money": case "smallmoney": return new ColType { Kind = ColKind.Money };
                case "float": case "real": case "double": return new ColType { Kind = ColKind.Float };
                case "datetime": case "smalldatetime": case "datetimeoffset": return new ColType { Kind = ColKind.DateTime };
                case "datetime2": return new ColType { Kind = ColKind.DateTime2 };
                case "date": return new ColType { Kind = ColKind.Date };
                case "nvarchar": case "varchar": case "nchar": case "char": case "sysname":
                    return new ColType { Kind = ColKind.String, Size = args == null ? ( name == "sysname" ? 128 : 1 ) : n > 4000 ? 0 : n };
                case "ntext": case "text": case "xml": case "clob": return new ColType { Kind = ColKind.String };
                case "varbinary": case "binary": return new ColType { Kind = ColKind.Binary, Size = args == null ? 1 : n > 8000 ? 0 : n };
                case "image": case "blob": return new ColType { Kind = ColKind.Binary };
                case "uniqueidentifier": return new ColType { Kind = ColKind.Guid };
            }
            return null;
        }
    }

    /// <summary>Builds a token stream (a tabular result message).</summary>
    class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        /// <summary>
        /// Every string column is sent with this one collation, where SQL Server sends the
        /// collation each column actually has.
        /// </summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General CI_AS, LCID 1033
        public int Length => (int)ms.Length;
        public byte[] ToArray() => ms.ToArray();
        public void Clear() => ms.SetLength( 0 );
        public void U8( int v ) => ms.WriteByte( (byte)v );
        public void U16( int v ) { U8( v ); U8( v >> 8 ); }
        public void I32( int v ) { U16( v ); U16( v >> 16 ); }
        public void I64( long v ) { I32( (int)v ); I32( (int)( v >> 32 ) ); }
        public void Raw( byte[] b ) => ms.Write( b, 0, b.Length );
        public void BVarChar( string s ) { s ??= ""; U8( s.Length ); Raw( Encoding.Unicode.GetBytes( s ) ); }
        public void USVarChar( string s ) { s ??= ""; U16( s.Length ); Raw( Encoding.Unicode.GetBytes( s ) ); }

        public void Done( int token, int status, long count, int curCmd = 0xC1 )
        {
            U8( token ); U16( status ); U16( curCmd ); I64( count );
        }

        public void Message( bool error, int number, byte cls, string text, string proc = "", int line = 1 )
        {
            var b = new TokenWriter();
            // The state byte is always 1 here, where SQL Server sends the state the error or
            // message was raised with.
            b.I32( number ); b.U8( 1 ); b.U8( cls ); b.USVarChar( text ); b.BVarChar( Program.ServerName ); b.BVarChar( proc ); b.I32( line );
            U8( error ? 0xAA : 0xAB ); U16( b.Length ); Raw( b.ToArray() );
        }

        public void EnvChange( int type, string newValue, string oldValue )
        {
            var b = new TokenWriter();
            b.U8( type ); b.BVarChar( newValue ); b.BVarChar( oldValue );
            U8( 0xE3 ); U16( b.Length ); Raw( b.ToArray() );
        }

        public void EnvChangeBytes( int type, byte[] newValue, byte[] oldValue )
        {
            U8( 0xE3 ); U16( 3 + newValue.Length + oldValue.Length ); U8( type );
            U8( newValue.Length ); Raw( newValue ); U8( oldValue.Length ); Raw( oldValue );
        }

        public void LoginAck()
        {
            var b = new TokenWriter();
            b.U8( 1 ); b.Raw( new byte[] { 0x74, 0x00, 0x00, 0x04 } ); b.BVarChar( "Microsoft SQL Server" );
            // The product version is fixed, where SQL Server reports its own build.
            b.Raw( new byte[] { 10, 50, 0x06, 0x40 } ); // 10.50.1600
            U8( 0xAD ); U16( b.Length ); Raw( b.ToArray() );
        }

        public void ColMetadata( IList<string> names, IList<ColType> types )
        {
            U8( 0x81 ); U16( names.Count );
            for ( int i = 0; i < names.Count; i++ )
            {
                var t = types[ i ];
                // Every column is declared nullable and updatable with user type 0, where SQL
                // Server reports each column's real nullability and flags.
                I32( 0 ); U16( 0x0009 ); // nullable, read/write
                switch ( t.Kind )
                {
                    case ColKind.Int: U8( 0x26 ); U8( t.Size ); break;
                    case ColKind.Bit: U8( 0x68 ); U8( 1 ); break;
                    // Decimal columns always take the 17-byte length whatever the precision, where
                    // SQL Server sends 5, 9, 13 or 17 bytes by precision; the row values below
                    // match this fixed length.
                    case ColKind.Decimal: U8( 0x6A ); U8( 17 ); U8( t.Prec ); U8( t.Scale ); break;
                    case ColKind.Money: U8( 0x6E ); U8( 8 ); break;
                    case ColKind.Float: U8( 0x6D ); U8( 8 ); break;
                    case ColKind.DateTime: U8( 0x6F ); U8( 8 ); break;
                    // Datetime2 columns always use scale 7 whatever scale was declared, where SQL
                    // Server sends the declared scale.
                    case ColKind.DateTime2: U8( 0x2A ); U8( 7 ); break;
                    case ColKind.Date: U8( 0x28 ); break;
                    case ColKind.Guid: U8( 0x24 ); U8( 16 ); break;
                    case ColKind.String: U8( 0xE7 ); U16( t.Max ? 0xFFFF : t.Size * 2 ); Raw( Collation ); break;
                    case ColKind.Binary: U8( 0xA5 ); U16( t.Max ? 0xFFFF : t.Size ); break;
                }
                BVarChar( names[ i ] );
            }
        }

        /// <summary>Writes one ROW token; each value already converted by Convert.ToTds.</summary>
        public void Row( IList<ColType> types, object[] values )
        {
            U8( 0xD1 );
            for ( int i = 0; i < types.Count; i++ ) Value( types[ i ], values[ i ] );
        }

        void Value( ColType t, object v )
        {
            bool nul = v == null || v is DBNull;
            switch ( t.Kind )
            {
                case ColKind.Int:
                    if ( nul ) { U8( 0 ); break; }
                    long l = (long)v; U8( t.Size );
                    for ( int i = 0; i < t.Size; i++ ) U8( (int)( l >> ( 8 * i ) ) );
                    break;
                case ColKind.Bit: if ( nul ) U8( 0 ); else { U8( 1 ); U8( (bool)v ? 1 : 0 ); } break;
                case ColKind.Float: if ( nul ) U8( 0 ); else { U8( 8 ); Raw( BitConverter.GetBytes( (double)v ) ); } break;
                case ColKind.Money:
                    if ( nul ) { U8( 0 ); break; }
                    long m = (long)decimal.Round( (decimal)v * 10000m ); U8( 8 ); I32( (int)( m >> 32 ) ); I32( (int)m );
                    break;
                case ColKind.Decimal:
                {
                    if ( nul ) { U8( 0 ); break; }
                    decimal d = decimal.Round( (decimal)v, t.Scale, MidpointRounding.AwayFromZero );
                    decimal scaled = Math.Abs( d );
                    for ( int i = 0; i < t.Scale; i++ ) scaled *= 10;
                    var bits = decimal.GetBits( decimal.Truncate( scaled ) );
                    U8( 17 ); U8( d < 0 ? 0 : 1 ); I32( bits[ 0 ] ); I32( bits[ 1 ] ); I32( bits[ 2 ] ); I32( 0 );
                    break;
                }
                case ColKind.DateTime:
                {
                    if ( nul ) { U8( 0 ); break; }
                    var dt = (DateTime)v; var b = new DateTime( 1900, 1, 1 );
                    int days = ( dt.Date - b ).Days; long tk = (long)Math.Round( dt.TimeOfDay.TotalMilliseconds * 0.3 );
                    if ( tk >= 25920000 ) { days++; tk = 0; }
                    U8( 8 ); I32( days ); I32( (int)tk );
                    break;
                }
                case ColKind.DateTime2: // scale 7: 100 ns units of the day in 5 bytes, then the days since 0001-01-01 in 3
                {
                    if ( nul ) { U8( 0 ); break; }
                    var dt = (DateTime)v; long units = dt.TimeOfDay.Ticks; int days = ( dt.Date - DateTime.MinValue ).Days;
                    U8( 8 ); for ( int i = 0; i < 5; i++ ) U8( (int)( units >> 8 * i ) ); U8( days ); U8( days >> 8 ); U8( days >> 16 );
                    break;
                }
                case ColKind.Date:
                    if ( nul ) { U8( 0 ); break; }
                    int dd = ( ( (DateTime)v ).Date - DateTime.MinValue ).Days; U8( 3 ); U8( dd ); U8( dd >> 8 ); U8( dd >> 16 );
                    break;
                case ColKind.Guid: if ( nul ) U8( 0 ); else { U8( 16 ); Raw( ( (Guid)v ).ToByteArray() ); } break;
                case ColKind.String: case ColKind.Binary:
                {
                    byte[] b = nul ? null : v as byte[] ?? Encoding.Unicode.GetBytes( (string)v );
                    if ( t.Max )
                    {
                        if ( b == null ) { I64( -1 ); break; }
                        I64( b.Length );
                        if ( b.Length > 0 ) { I32( b.Length ); Raw( b ); }
                        I32( 0 );
                    }
                    else if ( b == null ) U16( 0xFFFF );
                    else { U16( b.Length ); Raw( b ); }
                    break;
                }
            }
        }
    }
}
