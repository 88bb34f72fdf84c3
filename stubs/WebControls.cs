// Stand-in of the GeneXus .NET Framework runtime (GxClasses): web controls drawn as plain HTML
// that works in a browser without the runtime's client script. Event buttons submit _EventName;
// a control whose Visible is 0 is not drawn, one whose Enabled is 0 is read-only. See README.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;

namespace GeneXus.WebControls
{
   public static class GxWebStd
   {
      static string Attr( string text )
      {
         return HttpUtility.HtmlAttributeEncode( text ?? "" );
      }

      public static bool gx_redirect( IGxContext context )
      {
         if ( ! context.WillRedirect( ) )
            return false;
         context.Redirect( context.wjLoc );
         return true;
      }

      /// <summary>
      /// The page up to the opening of its one form, which posts to itself as multipart.
      /// </summary>
      public static void gx_html_headers( IGxContext context, GXWebForm form, string action )
      {
         StringBuilder html = new StringBuilder( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + HttpUtility.HtmlEncode( form.Caption ) + "</title>" );
         foreach ( KeyValuePair<string, string> item in form.Meta.Items )
            html.Append( "<meta name=\"" + Attr( item.Key ) + "\" content=\"" + Attr( item.Value ) + "\">" );
         html.Append( "<style>body{font-family:sans-serif} td{padding:2px 6px} .gx-error{color:#b00} .gx-info{color:#060}</style></head><body>" );
         html.Append( "<form method=\"post\" enctype=\"multipart/form-data\" action=\"" + Attr( action ) + "\">" );
         context.WriteHtmlText( html.ToString( ) );
      }

      public static void gx_html_close( IGxContext context )
      {
         context.WriteHtmlText( "</form></body></html>" );
      }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.WriteHtmlText( "<input type=\"hidden\" name=\"" + Attr( name ) + "\" value=\"" + Attr( value ) + "\">" );
      }

      public static void gx_label_ctrl( IGxContext context, string internalname, string caption )
      {
         context.WriteHtmlText( "<span id=\"" + Attr( internalname ) + "\">" + HttpUtility.HtmlEncode( caption ) + "</span>" );
      }

      public static void gx_single_line_edit( IGxContext context, string internalname, string value, string tags, int enabled )
      {
         context.WriteHtmlText( "<input type=\"text\" id=\"" + Attr( internalname ) + "\" name=\"" + Attr( internalname ) + "\" value=\"" + Attr( value ) + "\"" + ( enabled == 0 ? " readonly" : "" ) + tags + ">" );
      }

      /// <summary>
      /// A file input, with a link to the stored file when there is one.
      /// </summary>
      public static void gx_blob_field( IGxContext context, string internalname, string url, string tags, int enabled )
      {
         if ( ! String.IsNullOrEmpty( url ) )
            context.WriteHtmlText( "<a id=\"" + Attr( internalname ) + "_link\" href=\"" + Attr( url ) + "\">" + HttpUtility.HtmlEncode( Uri.UnescapeDataString( System.IO.Path.GetFileName( url ) ) ) + "</a> " );
         context.WriteHtmlText( "<input type=\"file\" id=\"" + Attr( internalname ) + "\" name=\"" + Attr( internalname ) + "\"" + ( enabled == 0 ? " disabled" : "" ) + tags + ">" );
      }

      public static void gx_checkbox_ctrl( IGxContext context, string internalname, bool isChecked, int enabled )
      {
         context.WriteHtmlText( "<input type=\"checkbox\" id=\"" + Attr( internalname ) + "\" name=\"" + Attr( internalname ) + "\" value=\"1\"" + ( isChecked ? " checked" : "" ) + ( enabled == 0 ? " disabled" : "" ) + ">" );
      }

      public static void gx_button_ctrl( IGxContext context, string internalname, string caption, string evt, int visible, int enabled )
      {
         if ( visible == 0 )
            return;
         context.WriteHtmlText( "<button type=\"submit\" id=\"" + Attr( internalname ) + "\" name=\"_EventName\" value=\"" + Attr( evt ) + "\"" + ( enabled == 0 ? " disabled" : "" ) + ">" + HttpUtility.HtmlEncode( caption ) + "</button>" );
      }

      public static void gx_msg_list( IGxContext context )
      {
         StringBuilder html = new StringBuilder( "<div id=\"gxErrorViewer\">" );
         foreach ( msglist.Item item in context.GX_msglist.Items )
            html.Append( "<div class=\"" + ( item.Type == 1 ? "gx-error" : "gx-info" ) + "\"" + ( String.IsNullOrEmpty( item.Att ) ? "" : " data-att=\"" + Attr( item.Att ) + "\"" ) + ">" + HttpUtility.HtmlEncode( item.Text ) + "</div>" );
         context.WriteHtmlText( html.Append( "</div>" ).ToString( ) );
      }
   }

   public class GXWebForm
   {
      public string Caption = "";
      public GXMeta Meta = new GXMeta( );

      public class GXMeta
      {
         internal List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>( );

         public void addItem( string name, string content, int type )
         {
            Items.Add( new KeyValuePair<string, string>( name, content ) );
         }
      }
   }

   public class GXWebColumn
   {
      internal string Title;

      public GXWebColumn( string title )
      {
         Title = title;
      }
   }

   /// <summary>
   /// One row of a grid: its cells, each a control type ("edit", "blob", "check", "hidden") and
   /// that control's arguments after the context.
   /// </summary>
   public class GXWebRow
   {
      internal List<KeyValuePair<string, Object[]>> Cells = new List<KeyValuePair<string, Object[]>>( );

      public void AddColumnProperties( string type, Object[] props )
      {
         Cells.Add( new KeyValuePair<string, Object[]>( type, props ) );
      }
   }

   /// <summary>
   /// A grid drawn as an HTML table, one column title a column and one table row a GXWebRow.
   /// </summary>
   public class GXWebGrid
   {
      IGxContext context;
      List<GXWebColumn> columns = new List<GXWebColumn>( );
      List<GXWebRow> rows = new List<GXWebRow>( );

      public GXWebGrid( IGxContext context )
      {
         this.context = context;
      }

      public void Clear( )
      {
         columns.Clear( );
         rows.Clear( );
      }

      public void AddColumnProperties( GXWebColumn column )
      {
         columns.Add( column );
      }

      public void AddRow( GXWebRow row )
      {
         rows.Add( row );
      }

      public void Render( string internalname )
      {
         context.WriteHtmlText( "<table id=\"" + HttpUtility.HtmlAttributeEncode( internalname ) + "\"><tr>" );
         foreach ( GXWebColumn column in columns )
            context.WriteHtmlText( "<th>" + HttpUtility.HtmlEncode( column.Title ) + "</th>" );
         context.WriteHtmlText( "</tr>" );
         foreach ( GXWebRow row in rows )
         {
            context.WriteHtmlText( "<tr>" );
            foreach ( KeyValuePair<string, Object[]> cell in row.Cells )
            {
               Object[] p = cell.Value;
               context.WriteHtmlText( cell.Key == "hidden" ? "<td hidden>" : "<td>" );
               if ( cell.Key == "edit" )
                  GxWebStd.gx_single_line_edit( context, (string)p[0], (string)p[1], (string)p[2], (int)p[3] );
               else if ( cell.Key == "blob" )
                  GxWebStd.gx_blob_field( context, (string)p[0], (string)p[1], (string)p[2], (int)p[3] );
               else if ( cell.Key == "check" )
                  GxWebStd.gx_checkbox_ctrl( context, (string)p[0], (bool)p[1], (int)p[2] );
               else
                  GxWebStd.gx_hidden_field( context, (string)p[0], (string)p[1] );
               context.WriteHtmlText( "</td>" );
            }
            context.WriteHtmlText( "</tr>" );
         }
         context.WriteHtmlText( "</table>" );
      }

      /// <summary>
      /// The rows as JSON, for an AJAX caller: each row a list of {type, props}.
      /// </summary>
      public string ToJavascriptSource( )
      {
         var data = new List<Object>( );
         foreach ( GXWebRow row in rows )
            data.Add( row.Cells.ConvertAll( cell => new { type = cell.Key, props = cell.Value } ) );
         return JsonConvert.SerializeObject( new { rows = data } );
      }
   }
}
