// Stand-in of the GeneXus .NET Framework runtime (GxClasses): string, number, file, message and
// encryption helpers, written from what the project's code calls; see README.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      /// <summary>
      /// Compares as the generated code expects: trailing blanks do not count.
      /// </summary>
      public static int StrCmp( string a, string b )
      {
         return String.CompareOrdinal( RTrim( a ), RTrim( b ) );
      }

      public static string RTrim( string s )
      {
         return s == null ? "" : s.TrimEnd( ' ' );
      }

      public static string LTrim( string s )
      {
         return s == null ? "" : s.TrimStart( ' ' );
      }

      public static int Len( string s )
      {
         return s == null ? 0 : s.Length;
      }

      public static string Left( string s, int length )
      {
         return s.Substring( 0, Math.Max( 0, Math.Min( length, s.Length ) ) );
      }

      public static string Right( string s, int length )
      {
         length = Math.Max( 0, Math.Min( length, s.Length ) );
         return s.Substring( s.Length - length );
      }

      /// <summary>
      /// The number with the given decimals, padded on the left to the given length.
      /// </summary>
      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousandSep )
      {
         string text = Math.Round( value, decimals ).ToString( "F" + decimals, CultureInfo.InvariantCulture ).Replace( ".", decimalPoint );
         return text.PadLeft( length );
      }

      public static string PadL( string s, int length, string fill )
      {
         return s.PadLeft( length, fill[0] );
      }

      public static string LTrimStr( decimal value, int length, int decimals )
      {
         return LTrim( NToC( value, length, decimals, ".", "" ) );
      }

      public static string Format( string format, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9 )
      {
         return FormatArgs( format, new Object[] { p1, p2, p3, p4, p5, p6, p7, p8, p9 } );
      }

      /// <summary>
      /// Puts args[0] in place of %1, args[1] in place of %2, and so on.
      /// </summary>
      public static string FormatArgs( string format, Object[] args )
      {
         for ( int i = args.Length; i > 0; i-- )
            format = format.Replace( "%" + i, Convert.ToString( args[i - 1] ) );
         return format;
      }
   }

   public static class NumberUtil
   {
      /// <summary>
      /// The number that the text holds; 0 when it holds anything else.
      /// </summary>
      public static decimal Val( string text, string decimalPoint )
      {
         decimal value;
         decimal.TryParse( (text ?? "").Trim().Replace( decimalPoint, "." ), NumberStyles.Number, CultureInfo.InvariantCulture, out value );
         return value;
      }
   }

   public class LocalUtil
   {
      public decimal CToN( string text, string decimalPoint, string thousandSep )
      {
         return NumberUtil.Val( (text ?? "").Replace( thousandSep, "" ), decimalPoint );
      }
   }

   public static class GXUtil
   {
      public static void WriteLog( string message )
      {
         Console.Error.WriteLine( message );
      }

      public static void WriteLogRaw( string message, Object value )
      {
         Console.Error.WriteLine( message + value );
      }
   }

   /// <summary>
   /// A file by its path: its name without the extension, and the extension without the dot.
   /// </summary>
   public class GxFile
   {
      public string Source { get; set; }

      public string GetName( )
      {
         return Path.GetFileNameWithoutExtension( Source ?? "" );
      }

      public string GetExtension( )
      {
         return Path.GetExtension( Source ?? "" ).TrimStart( '.' );
      }
   }

   public class GxContentInfo
   {
   }

   /// <summary>
   /// The messages of one request: type 1 is an error, 0 a notice; Att names the control it
   /// belongs to.
   /// </summary>
   public class msglist
   {
      public class Item
      {
         public string Id;
         public string Text;
         public int Type;
         public string Att;
      }

      public List<Item> Items = new List<Item>();

      public void addItem( string text, int type, string att, bool displayMsg = false )
      {
         addItem( text, "", type, att, displayMsg );
      }

      public void addItem( string text, string id, int type, string att, bool displayMsg = false )
      {
         Items.Add( new Item { Id = id, Text = text, Type = type, Att = att } );
      }
   }
}

namespace GeneXus.Encryption
{
   /// <summary>
   /// Keys are 32 hexadecimal digits (AES-128); Encrypt64 gives base64 of the IV and the cipher
   /// text, and Decrypt64 gives "" for a text that the key does not open.
   /// </summary>
   public static class Crypto
   {
      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( var rng = RandomNumberGenerator.Create() )
            rng.GetBytes( key );
         return BitConverter.ToString( key ).Replace( "-", "" );
      }

      public static string GetServerKey( )
      {
         return GeneXus.Application.GxContext.Setting( "ServerKey" );
      }

      static Aes NewAes( string key )
      {
         Aes aes = new AesManaged();
         byte[] bytes = new byte[16];
         for ( int i = 0; i < 16; i++ )
            bytes[i] = Convert.ToByte( key.Substring( 2 * i, 2 ), 16 );
         aes.Key = bytes;
         return aes;
      }

      public static string Encrypt64( string value, string key )
      {
         using ( Aes aes = NewAes( key ) )
         using ( ICryptoTransform enc = aes.CreateEncryptor() )
         {
            byte[] plain = Encoding.UTF8.GetBytes( value );
            byte[] cipher = enc.TransformFinalBlock( plain, 0, plain.Length );
            byte[] all = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo( all, 0 );
            cipher.CopyTo( all, aes.IV.Length );
            return Convert.ToBase64String( all );
         }
      }

      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] all = Convert.FromBase64String( value );
            using ( Aes aes = NewAes( key ) )
            {
               byte[] iv = new byte[16];
               Array.Copy( all, iv, 16 );
               aes.IV = iv;
               using ( ICryptoTransform dec = aes.CreateDecryptor() )
                  return Encoding.UTF8.GetString( dec.TransformFinalBlock( all, 16, all.Length - 16 ) );
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is ArgumentException || e is CryptographicException )
         {
            return "";
         }
      }
   }
}
