// Stand-in of the GeneXus .NET Framework runtime (GxClasses): the base of a web object, an
// ASP.NET handler. Written from what the project's code calls; see README.
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : IHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      string[] parms;
      int nextPar;
      bool ajaxCallMode;
      bool jsOutput = true;

      public bool IsReusable { get { return false; } }

      /// <summary>
      /// Binds the request to context and runs webExecute. A request in full-AJAX mode that asks
      /// for the page rather than for an event gets it through UserMainFullajax.
      /// </summary>
      public void ProcessRequest( HttpContext httpContext )
      {
         context.HttpContext = httpContext;
         bool fullAjaxEvent = StringUtil.StrCmp( Parms()[0], "gxfullajaxEvt" ) == 0;
         if ( isFullAjaxMode( ) && ! fullAjaxEvent )
         {
            createObjects( );
            initialize( );
            UserMainFullajax( );
            cleanup( );
         }
         else
         {
            ((GxContext)context).AjaxEvent = fullAjaxEvent;
            webExecute( );
         }
      }

      public abstract void webExecute( );

      protected virtual void createObjects( )
      {
      }

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      protected virtual void UserMainFullajax( )
      {
      }

      protected msglist GX_msglist { get { return context.GX_msglist; } }

      /// <summary>
      /// Parameters come in the query string, comma separated: "?viewer,1,2".
      /// </summary>
      string[] Parms( )
      {
         if ( parms == null )
         {
            string query = context.HttpContext.Request.Url.Query.TrimStart( '?' ).Split( '&' )[0];
            parms = ( query.Contains( "=" ) ? "" : query ).Split( ',' );
            for ( int i = 0; i < parms.Length; i++ )
               parms[i] = HttpUtility.UrlDecode( parms[i] );
         }
         return parms;
      }

      protected string GetNextPar( )
      {
         return nextPar < Parms().Length ? parms[nextPar++] : "";
      }

      /// <summary>
      /// A parameter given by name, else the next one by position.
      /// </summary>
      protected string GetPar( string name )
      {
         return context.HttpContext.Request.QueryString[name] ?? GetNextPar( );
      }

      protected string DecryptAjaxCall( string parm )
      {
         return parm;
      }

      /// <summary>
      /// An AJAX call must carry the GX_SESSION_ID cookie that a page of this server set.
      /// </summary>
      protected bool IsValidAjaxCall( bool insideAjaxCall )
      {
         if ( insideAjaxCall && String.IsNullOrEmpty( Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ) ) ) )
         {
            context.GX_webresponse.StatusCode = 403;
            return false;
         }
         return true;
      }

      protected void setAjaxCallMode( )
      {
         ajaxCallMode = true;
      }

      protected bool isAjaxCallMode( )
      {
         return ajaxCallMode;
      }

      protected void setAjaxEventMode( )
      {
         ((GxContext)context).AjaxEvent = true;
      }

      protected bool isFullAjaxMode( )
      {
         return context.HttpContext.Request.Headers["GxFullAjaxRequest"] == "1" || StringUtil.StrCmp( Parms()[0], "gxfullajaxEvt" ) == 0;
      }

      /// <summary>
      /// No single-page-application client exists here, so there is nothing to check.
      /// </summary>
      protected void ValidateSpaRequest( )
      {
      }

      protected bool isJsOutputEnabled( )
      {
         return jsOutput;
      }

      protected void enableJsOutput( )
      {
         jsOutput = true;
      }

      protected void disableJsOutput( )
      {
         jsOutput = false;
      }

      protected void enableOutput( )
      {
         ((GxContext)context).OutputEnabled = true;
      }

      protected void disableOutput( )
      {
         ((GxContext)context).OutputEnabled = false;
      }

      protected void AddString( string text )
      {
         context.WriteHtmlText( text );
      }

      protected void AssignAttri( string prefix, bool hidden, string name, string value )
      {
         ((GxContext)context).Values[prefix + name] = value;
      }

      protected void AssignProp( string prefix, bool hidden, string control, string property, string value, bool sendAjax )
      {
         if ( ! sendAjax )
            return;
         var props = ((GxContext)context).Props;
         if ( ! props.ContainsKey( prefix + control ) )
            props[prefix + control] = new System.Collections.Generic.Dictionary<string, string>();
         props[prefix + control][property] = value;
      }

      /// <summary>
      /// A posted value, or the one that ChangePostValue put in its place.
      /// </summary>
      protected string cgiGet( string name )
      {
         string value;
         if ( ((GxContext)context).PostValues.TryGetValue( name, out value ) )
            return value;
         return context.HttpContext.Request.Form[name] ?? "";
      }

      protected void ChangePostValue( string name, string value )
      {
         ((GxContext)context).PostValues[name] = value;
      }

      protected string Encrypt64( string value, string key )
      {
         return Crypto.Encrypt64( value, key );
      }

      protected string Decrypt64( string value, string key )
      {
         return Crypto.Decrypt64( value, key );
      }
   }
}
