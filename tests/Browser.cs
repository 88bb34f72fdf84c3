using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using GeneXus.Programs;
using Mono.Data.Sqlite;

namespace WizardRegPatronal.Tests
{
   /// <summary>
   /// Runs a handler in-process on one request, as the web server hands it on, and keeps the
   /// cookies it sets, as a browser would.
   /// </summary>
   class Browser
   {
      string cookie = "";

      public Page Get( IHttpHandler handler, string query, string header = null )
      {
         return Run( handler, "GET", query, null, null, header );
      }

      /// <summary>
      /// A multipart post of the fields; a value "@name:text" is a file of that name and text.
      /// </summary>
      public Page Post( IHttpHandler handler, Dictionary<string, string> fields, string query = "" )
      {
         string boundary = "----b" + Guid.NewGuid().ToString( "N" );
         var body = new StringBuilder();
         foreach ( var field in fields )
         {
            body.Append( "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field.Key + "\"" );
            if ( field.Value.StartsWith( "@" ) )
            {
               string[] file = field.Value.Substring( 1 ).Split( new[] { ':' }, 2 );
               body.Append( "; filename=\"" + file[0] + "\"\r\nContent-Type: application/octet-stream\r\n\r\n" + file[1] + "\r\n" );
            }
            else
               body.Append( "\r\n\r\n" + field.Value + "\r\n" );
         }
         body.Append( "--" + boundary + "--\r\n" );
         return Run( handler, "POST", query, Encoding.UTF8.GetBytes( body.ToString() ), "multipart/form-data; boundary=" + boundary, null );
      }

      /// <summary>
      /// Posts the page's form back to wizardregpatronal with the event and the changes
      /// ("NAME=value") that a person made.
      /// </summary>
      public Page Press( Page page, string evt, params string[] changes )
      {
         Dictionary<string, string> fields = page.Form();
         foreach ( string change in changes )
            fields[change.Substring( 0, change.IndexOf( '=' ) )] = change.Substring( change.IndexOf( '=' ) + 1 );
         fields["_EventName"] = evt;
         return Post( new wizardregpatronal(), fields );
      }

      /// <summary>
      /// Makes the changes and leaves the field: posts the form with the event of the button that
      /// the field's onchange clicks, as drawn on the page.
      /// </summary>
      public Page Leave( Page page, string field, params string[] changes )
      {
         string button = Regex.Match( page.Html, "name=\"" + field + "\" [^>]*onchange=\"[^\"]*this.form\\['(\\w+)'\\].click\\(\\)\"" ).Groups[1].Value;
         return Press( page, Regex.Match( page.Html, "<button [^>]*id=\"" + button + "\" name=\"_EventName\" value=\"([^\"]+)\"" ).Groups[1].Value, changes );
      }

      /// <summary>
      /// Types the key of a registration in a blank form and leaves it, which loads it.
      /// </summary>
      public Page Load( long wizardId, long id )
      {
         return Leave( Get( new wizardregpatronal(), "" ), "WIZARDREGPATRONALID", "WIZARDID=" + wizardId, "WIZARDREGPATRONALID=" + id );
      }

      Page Run( IHttpHandler handler, string verb, string query, byte[] body, string contentType, string header )
      {
         var output = new StringWriter();
         var context = new HttpContext( new Worker( verb, query, output, body, contentType, cookie, header ) );
         handler.ProcessRequest( context );
         context.Response.Flush();
         HttpCookie sessionCookie = context.Response.Cookies["GX_SESSION_ID"];
         if ( !String.IsNullOrEmpty( sessionCookie.Value ) )
            cookie = "GX_SESSION_ID=" + sessionCookie.Value;
         return new Page { Html = output.ToString(), Status = context.Response.StatusCode, Location = context.Response.RedirectLocation };
      }

      class Worker : SimpleWorkerRequest
      {
         string verb, contentType, cookie, header;
         byte[] body;

         public Worker( string verb, string query, TextWriter output, byte[] body, string contentType, string cookie, string header )
            : base( "/", AppDomain.CurrentDomain.BaseDirectory, "wizardregpatronal.aspx", query, output )
         {
            this.verb = verb;
            this.body = body;
            this.contentType = contentType;
            this.cookie = cookie;
            this.header = header;
         }

         public override string GetHttpVerbName( ) { return verb; }
         public override byte[] GetPreloadedEntityBody( ) { return body; }
         public override bool IsEntireEntityBodyIsPreloaded( ) { return true; }

         public override string GetKnownRequestHeader( int index )
         {
            if ( index == HeaderContentType ) return contentType;
            if ( index == HeaderContentLength ) return body == null ? null : body.Length.ToString();
            if ( index == HeaderCookie ) return cookie;
            return base.GetKnownRequestHeader( index );
         }

         public override string GetUnknownRequestHeader( string name )
         {
            return header != null && header.StartsWith( name + ":" ) ? header.Substring( name.Length + 1 ).Trim() : null;
         }
      }
   }

   class Page
   {
      public string Html;
      public int Status;
      public string Location;

      /// <summary>
      /// What a browser posts from this page: text and hidden inputs, and checked check boxes
      /// that are not disabled.
      /// </summary>
      public Dictionary<string, string> Form( )
      {
         var fields = new Dictionary<string, string>();
         foreach ( Match m in Regex.Matches( Html, "<input type=\"(text|hidden|checkbox)\" (?:id=\"[^\"]*\" )?name=\"([^\"]+)\" value=\"([^\"]*)\"([^>]*)>" ) )
            if ( m.Groups[1].Value != "checkbox" || ( m.Groups[4].Value.Contains( "checked" ) && !m.Groups[4].Value.Contains( "disabled" ) ) )
               fields[m.Groups[2].Value] = HttpUtility.HtmlDecode( m.Groups[3].Value );
         return fields;
      }

      public string this[string name] { get { string v; return Form().TryGetValue( name, out v ) ? v : null; } }

      public string Messages
      {
         get { return String.Join( "|", Regex.Matches( Html, "<div class=\"gx-(?:error|info)\"[^>]*>([^<]*)</div>" ).Cast<Match>().Select( m => HttpUtility.HtmlDecode( m.Groups[1].Value ) ) ); }
      }
   }

   /// <summary>
   /// The test database: the app's schema, two Wizard and two RazonSocial rows.
   /// </summary>
   static class Db
   {
      static string File_ { get { return Path.Combine( AppDomain.CurrentDomain.BaseDirectory, GeneXus.Application.GxContext.Setting( "DatabaseFile" ) ); } }

      public static void Reset( )
      {
         Directory.CreateDirectory( Path.GetDirectoryName( File_ ) );
         File.Delete( File_ );
         Exec( File.ReadAllText( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "schema.sql" ) ) + "INSERT INTO Wizard VALUES (1),(2); INSERT INTO RazonSocial VALUES (10),(20);" );
      }

      public static void Exec( string sql )
      {
         using ( var connection = new SqliteConnection( "Data Source=" + File_ ) )
         {
            connection.Open();
            using ( var command = new SqliteCommand( sql, connection ) )
               command.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Each row as its columns joined by ",", the rows joined by ";". Blobs read as text.
      /// </summary>
      public static string Rows( string sql )
      {
         var rows = new List<string>();
         using ( var connection = new SqliteConnection( "Data Source=" + File_ ) )
         {
            connection.Open();
            using ( var command = new SqliteCommand( sql, connection ) )
            using ( var reader = command.ExecuteReader() )
               while ( reader.Read() )
                  rows.Add( String.Join( ",", Enumerable.Range( 0, reader.FieldCount ).Select( i => reader.GetValue( i ) is byte[] ? Encoding.UTF8.GetString( (byte[])reader.GetValue( i ) ) : Convert.ToString( reader.GetValue( i ) ) ) ) );
         }
         return String.Join( ";", rows );
      }
   }
}
