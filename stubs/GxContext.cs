// Stand-in of the GeneXus .NET Framework runtime (GxClasses): the context of one request, with
// its data stores, messages, cookies, posted values and AJAX answer. Written from what the
// project's code calls; see README.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Newtonsoft.Json;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      HttpContext HttpContext { get; set; }
      HttpResponse GX_webresponse { get; }
      LocalUtil localUtil { get; }
      msglist GX_msglist { get; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      IGxDataStore GetDataStore( string name );
      void WriteHtmlText( string text );
      string GetRequestMethod( );
      bool isAjaxRequest( );
      bool isSpaRequest( );
      bool ExposeMetadata( );
      bool IsLocalStorageSupported( );
      void PushCurrentUrl( );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure );
      string GetMessage( string id, string language );
      string GetMessage( string id, Object[] args );
      string GetLanguageProperty( string property );
      string PathToRelativeUrl( string path );
      bool WillRedirect( );
      void Redirect( string url );
      void DispatchAjaxCommands( );
      string getJSONResponse( );
      void CommitDataStores( string callerName, IDataStoreProvider provider );
      void RollbackDataStores( string callerName, IDataStoreProvider provider );
      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      static Dictionary<string, string> messages;
      static Dictionary<string, string> settings;
      internal List<IGxDataStore> DataStores = new List<IGxDataStore>();
      internal Dictionary<string, string> PostValues = new Dictionary<string, string>();
      internal Dictionary<string, string> Values = new Dictionary<string, string>();
      internal Dictionary<string, Dictionary<string, string>> Props = new Dictionary<string, Dictionary<string, string>>();
      internal List<string> UrlStack = new List<string>();
      internal bool AjaxEvent;
      internal bool OutputEnabled = true;
      string ajaxRedirect;
      HttpContext httpContext;
      msglist messageList = new msglist();

      public HttpContext HttpContext
      {
         get { return httpContext; }
         set { httpContext = value; BindRequest(); }
      }
      public HttpResponse GX_webresponse { get { return httpContext.Response; } }
      public LocalUtil localUtil { get; } = new LocalUtil();
      public msglist GX_msglist { get { return messageList; } }
      public string wjLoc { get; set; }
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }

      /// <summary>
      /// Where the web app lives: web.config, messages, schema, and the files of blobs.
      /// </summary>
      public static string AppPath { get { return AppDomain.CurrentDomain.BaseDirectory; } }

      /// <summary>
      /// An appSettings value of the app's web.config, read once from the file itself so that it
      /// is the same whether ASP.NET hosts the app or not.
      /// </summary>
      public static string Setting( string key )
      {
         if ( settings == null )
            settings = XDocument.Load( Path.Combine( AppPath, "web.config" ) ).Descendants( "appSettings" ).Elements( "add" ).ToDictionary( e => (string)e.Attribute( "key" ), e => (string)e.Attribute( "value" ) );
         string value;
         return settings.TryGetValue( key, out value ) ? value : null;
      }

      /// <summary>
      /// A new request starts with no messages, values or posted overrides. Each uploaded file is
      /// saved under the app's folder, and its path becomes the posted value of its field.
      /// </summary>
      void BindRequest( )
      {
         messageList = new msglist();
         PostValues.Clear();
         Values.Clear();
         Props.Clear();
         AjaxEvent = false;
         OutputEnabled = true;
         ajaxRedirect = null;
         if ( httpContext == null || httpContext.Request.Files.Count == 0 )
            return;
         foreach ( string field in httpContext.Request.Files.AllKeys )
         {
            HttpPostedFile file = httpContext.Request.Files[field];
            if ( file == null || String.IsNullOrEmpty( file.FileName ) )
               continue;
            string dir = Path.Combine( AppPath, "PrivateTempStorage", Guid.NewGuid().ToString("N") );
            Directory.CreateDirectory( dir );
            string path = Path.Combine( dir, Path.GetFileName( file.FileName ) );
            file.SaveAs( path );
            PostValues[field] = path;
         }
      }

      public IGxDataStore GetDataStore( string name )
      {
         return DataStores.Find( ds => ds.Name == name );
      }

      public void WriteHtmlText( string text )
      {
         if ( OutputEnabled )
            httpContext.Response.Write( text );
      }

      public string GetRequestMethod( )
      {
         return httpContext.Request.HttpMethod;
      }

      public bool isAjaxRequest( )
      {
         return AjaxEvent;
      }

      public bool isSpaRequest( )
      {
         return !String.IsNullOrEmpty( httpContext.Request.Headers["X-SPA-REQUEST"] );
      }

      public bool ExposeMetadata( )
      {
         return Setting( "ExposeMetadata" ) == "true";
      }

      /// <summary>
      /// No client script runs here to keep URLs in the browser's local storage, so the server
      /// keeps them.
      /// </summary>
      public bool IsLocalStorageSupported( )
      {
         return false;
      }

      public void PushCurrentUrl( )
      {
         UrlStack.Add( httpContext.Request.RawUrl );
      }

      public string GetCookie( string name )
      {
         HttpCookie cookie = httpContext.Request.Cookies[name];
         return cookie == null ? "" : cookie.Value;
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure )
      {
         HttpCookie cookie = new HttpCookie( name, value ) { Path = String.IsNullOrEmpty( path ) ? "/" : path, HttpOnly = true };
         if ( expires != DateTime.MinValue )
            cookie.Expires = expires;
         httpContext.Response.Cookies.Add( cookie );
         httpContext.Request.Cookies.Set( cookie );
         return 0;
      }

      /// <summary>
      /// Texts come from messages.txt in the app's folder, one "id=text" a line; an id with no
      /// entry is its own text.
      /// </summary>
      public string GetMessage( string id, string language )
      {
         if ( messages == null )
         {
            var read = new Dictionary<string, string>();
            foreach ( string line in File.ReadAllLines( Path.Combine( AppPath, "messages.txt" ) ) )
            {
               int eq = line.IndexOf( '=' );
               if ( eq > 0 )
                  read[line.Substring( 0, eq )] = line.Substring( eq + 1 );
            }
            messages = read;
         }
         string text;
         return messages.TryGetValue( id, out text ) ? text : id;
      }

      public string GetMessage( string id, Object[] args )
      {
         return StringUtil.FormatArgs( GetMessage( id, "" ), args );
      }

      public string GetLanguageProperty( string property )
      {
         return property == "decimal_point" ? "." : ",";
      }

      /// <summary>
      /// A file under the app's folder as a link relative to it, each part of the path escaped, so
      /// that a name with a blank, '#' or '%' still links to its file.
      /// </summary>
      public string PathToRelativeUrl( string path )
      {
         if ( String.IsNullOrEmpty( path ) || !path.StartsWith( AppPath ) )
            return path;
         return String.Join( "/", path.Substring( AppPath.Length ).Split( new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries ).Select( Uri.EscapeDataString ) );
      }

      public bool WillRedirect( )
      {
         return !String.IsNullOrEmpty( wjLoc );
      }

      /// <summary>
      /// An AJAX caller gets the location in its JSON answer; a page request gets an HTTP redirect.
      /// </summary>
      public void Redirect( string url )
      {
         if ( isAjaxRequest( ) )
            ajaxRedirect = url;
         else
            httpContext.Response.Redirect( url, false );
      }

      public void DispatchAjaxCommands( )
      {
         OutputEnabled = true;
         WriteHtmlText( getJSONResponse( ) );
      }

      public string getJSONResponse( )
      {
         var messagesOut = new List<Object>();
         foreach ( msglist.Item item in messageList.Items )
            messagesOut.Add( new { id = item.Id, text = item.Text, type = item.Type, att = item.Att } );
         return JsonConvert.SerializeObject( new { values = Values, props = Props, messages = messagesOut, redirect = ajaxRedirect } );
      }

      public void CommitDataStores( string callerName, IDataStoreProvider provider )
      {
         foreach ( IGxDataStore ds in DataStores )
            ds.Commit();
      }

      public void RollbackDataStores( string callerName, IDataStoreProvider provider )
      {
         foreach ( IGxDataStore ds in DataStores )
            ds.Rollback();
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in DataStores )
            ds.Close();
      }
   }
}
