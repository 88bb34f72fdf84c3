/*
 * Lists stored registrations whose WizardId is at least a filter value, as an HTML table with one
 * Select form per row. The constructor and initialize set up the context, the row buffers and the
 * data store provider in that order. webExecute then reads cWizardId, writes the page head and a
 * filter form, and runs cursor 0 with that value. Each fetched row is printed from the buffers
 * before readNext replaces it. Afterwards the cursor and the context's connections are closed.
 * wizardregpatronalselect__default holds the cursor's SQL and copies each result row into the
 * buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Data;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Selection list of the stored registrations, opened by the Select button of
   /// wizardregpatronal. Each row posts its key back to wizardregpatronal as a key load (ELSCR.),
   /// which opens that registration in update mode. The cWizardId parameter lists from that
   /// WizardId on.
   /// </summary>
   public class wizardregpatronalselect : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Lower bound of the listing; it also fills the filter box, so the page shows the bound it
      /// used.
      /// </summary>
      long AV1cWizardId;
      GXWebForm Form;
      IDataStoreProvider pr_default;
      /// <summary>
      /// These three arrays are one-element row buffers shared with pr_default: getResults writes
      /// each fetched row into element 0, so they only ever hold the current row.
      /// </summary>
      long[] H000R2_A18WizardId;
      long[] H000R2_A36WizardRegPatronalId;
      string[] H000R2_A114WizardRegPatronalCod;

      public wizardregpatronalselect( )
      {
         context = new GxContext( );
         // Registers the context's data stores before initialize builds pr_default on that same
         // context.
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public override void webExecute( )
      {
         initialize( ) ;
         // The decimal from Val is cast to long, which truncates toward zero, so "12.7" lists from
         // WizardId 12 and an empty parameter lists from 0.
         AV1cWizardId = (long)(NumberUtil.Val( GetPar( "cWizardId"), "."));
         RenderHtmlHeaders( ) ;
         // The filter form submits by GET to this same page, so the new bound arrives as a named
         // cWizardId query parameter, which GetPar reads first.
         context.WriteHtmlText( "<form method=\"get\" action=\"wizardregpatronalselect.aspx\">"+context.GetMessage( "Wizard Id", "")+" &gt;= <input type=\"text\" name=\"cWizardId\" value=\""+StringUtil.LTrimStr( AV1cWizardId, 15, 0)+"\"> <button type=\"submit\">"+context.GetMessage( "Filter", "")+"</button></form>") ;
         context.WriteHtmlText( "<table id=\"GRID1\"><tr><th>"+context.GetMessage( "Wizard Id", "")+"</th><th>"+context.GetMessage( "Wizard Reg Patronal Id", "")+"</th><th>"+context.GetMessage( "Wizard Reg Patronal Cod", "")+"</th><th></th></tr>") ;
         /* Using cursor H000R2 */
         pr_default.execute(0, new Object[] {AV1cWizardId});
         // The loop prints element 0 of each buffer before calling readNext, and it stops once the
         // cursor's status is 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The two ids are numbers written with LTrimStr without padding, so 42 prints as "42";
            // only the code text is HTML-encoded.
            context.WriteHtmlText( "<tr><td>"+StringUtil.LTrimStr( H000R2_A18WizardId[0], 15, 0)+"</td><td>"+StringUtil.LTrimStr( H000R2_A36WizardRegPatronalId[0], 15, 0)+"</td><td>"+System.Web.HttpUtility.HtmlEncode( H000R2_A114WizardRegPatronalCod[0])+"</td><td><form method=\"post\" action=\"wizardregpatronal.aspx\">") ;
            // Each row gets its own form, so a click on Select posts only that row's WizardId and
            // WizardRegPatronalId.
            GxWebStd.gx_hidden_field( context, "WIZARDID", StringUtil.LTrimStr( H000R2_A18WizardId[0], 15, 0));
            GxWebStd.gx_hidden_field( context, "WIZARDREGPATRONALID", StringUtil.LTrimStr( H000R2_A36WizardRegPatronalId[0], 15, 0));
            GxWebStd.gx_hidden_field( context, "Mode", "INS");
            GxWebStd.gx_button_ctrl( context, "BTN_SELECT", context.GetMessage( "Select", ""), "ELSCR.", 1, 1) ;
            context.WriteHtmlText( "</form></td></tr>") ;
            pr_default.readNext(0);
         }
         // Frees the cursor before cleanup closes the connections the cursor ran on.
         pr_default.close(0);
         context.WriteHtmlText( "</table></body></html>") ;
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         // Form.Caption is only set in initialize, so this must run after it, as webExecute does.
         context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>"+Form.Caption+"</title></head><body>") ;
      }

      public override void initialize( )
      {
         Form = new GXWebForm();
         Form.Caption = context.GetMessage( "Select Wizard Reg Patronal", "");
         H000R2_A18WizardId = new long[1] ;
         H000R2_A36WizardRegPatronalId = new long[1] ;
         H000R2_A114WizardRegPatronalCod = new string[] {""} ;
         // The order of the three arrays must match the buffer indexes that getResults writes (0
         // WizardId, 1 WizardRegPatronalId, 2 WizardRegPatronalCod) and the SELECT's column order.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.wizardregpatronalselect__default(),
            new Object[][] {
                new Object[] {
               H000R2_A18WizardId, H000R2_A36WizardRegPatronalId, H000R2_A114WizardRegPatronalCod
               }
            }
         );
      }

      public override void cleanup( )
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// Supplies cursor 0's statement and copies each of its rows into the buffers that initialize
   /// registered.
   /// </summary>
   public class wizardregpatronalselect__default : DataStoreHelperBase, IDataStoreHelper
   {
      public CursorDef[] getCursors( )
      {
         Object[] prmH000R2 ;
         // The single parameter is bound by position to the one value that webExecute passes, as a
         // 15-digit whole number matching the long filter.
         prmH000R2 = new Object[] {
         new Object[] {"@cWizardId",SqlDbType.Decimal,15,0}
         };
         // Rows come in WizardId order and then WizardRegPatronalId order; with a bound of 5,
         // WizardIds 5, 7 and 9 are listed and 3 is not.
         return new CursorDef[] {
             new CursorDef("H000R2", "SELECT [WizardId], [WizardRegPatronalId], [WizardRegPatronalCod] FROM [WizardRegPatronal] WHERE [WizardId] >= @cWizardId ORDER BY [WizardId], [WizardRegPatronalId] ", false, GxErrorMask.GX_NOMASK, false, this,prmH000R2,100, GxCacheFrequency.OFF ,false,true )
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each element of buf is itself a typed array (long[] or string[]), so dynamic lets index
         // [0] be assigned without casts; a wrong value type would fail only at run time.
         dynamic dynBuf = buf ;
         switch ( cursor )
         {
            case 0 :
               // Reader columns count from 1 in SELECT order, so column 1 is WizardId.
               dynBuf[0][0] = rslt.getLong(1) ;
               dynBuf[1][0] = rslt.getLong(2) ;
               dynBuf[2][0] = rslt.getVarchar(3) ;
               break;
         }
      }
   }
}
