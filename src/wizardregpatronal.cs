/*
 * Serves a web form for one Wizard Reg Patronal record, keyed by WizardId and WizardRegPatronalId,
 * with a RazonSocialID, a code and a grid of archivo rows (grid 61). webExecute runs initialize
 * once, then INITTRN reads the first URL parameter and either answers an Ajax entry point on the
 * spot or falls through to UserMain and Draw for a full page. The first kind covers dyncall field
 * validations, the gxLoad_2 and gxLoad_3 foreign key checks and the new grid row call. Draw writes
 * the fields from the A-prefixed values and posts back the Z-prefixed values, the mode and the row
 * count as hidden fields. Lookups go through pr_default, whose cursors fill the one-element T000R*
 * buffers registered in initialize.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.CodeDom.Compiler;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.Services;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
   public partial class wizardregpatronal : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      short Z168WizardRegPatronalArchivoId;
      short nRcdDeleted_57;
      short nRcdExists_57;
      short nIsMod_57;
      /// <summary>
      /// Nonzero marks a refused request: INITTRN sets it to 1 when IsValidAjaxCall fails, and
      /// dyncall sets it for an unknown method name. While it is nonzero, INITENV returns at once
      /// and webExecute skips UserMain, Draw and the Ajax answer.
      /// </summary>
      short GxWebError;
      short gxcookieaux;
      short IsConfirmed;
      short IsModified;
      /// <summary>
      /// Set to 1 by gxLoad_2, gxLoad_3, Valid_Wizardid and Valid_Razonsocialid when the referenced
      /// Wizard or Razon Social is not found.
      /// </summary>
      short AnyError;
      short nKeyPressed;
      /// <summary>
      /// webExecute calls createObjects and initialize while this is 0.
      /// </summary>
      short initialized;
      /// <summary>
      /// Draw runs only while this is 0 and the request is not in full Ajax mode.
      /// </summary>
      short nDynComponent;
      short subGridwizardregpatronal_archivo_Backcolorstyle;
      short A168WizardRegPatronalArchivoId;
      short subGridwizardregpatronal_archivo_Allowselection;
      short subGridwizardregpatronal_archivo_Allowhovering;
      short subGridwizardregpatronal_archivo_Allowcollapsing;
      short subGridwizardregpatronal_archivo_Collapsed;
      short nBlankRcdCount57;
      short RcdFound57;
      short nBlankRcdUsr57;
      short GX_JID;
      short RcdFound26;
      short nIsDirty_26;
      short Gx_BScreen;
      short nIsDirty_57;
      short subGridwizardregpatronal_archivo_Backstyle;
      /// <summary>
      /// Read from the "nRC_GXsfl_61" parameter on a new grid row call; SendCloseFormHiddens writes
      /// the current row index back under the same name.
      /// </summary>
      int nRC_GXsfl_61;
      int trnEnded;
      /// <summary>
      /// Toolbar flags use 1 for on and 0 for off. initialize_properties starts each of them at 1
      /// on every request. DrawControls writes a separator only when its flag is nonzero and hands
      /// the button flags to gx_button_ctrl.
      /// </summary>
      int imgBtn_first_Visible;
      int imgBtn_first_separator_Visible;
      int imgBtn_previous_Visible;
      int imgBtn_previous_separator_Visible;
      int imgBtn_next_Visible;
      int imgBtn_next_separator_Visible;
      int imgBtn_last_Visible;
      int imgBtn_last_separator_Visible;
      int imgBtn_select_Visible;
      int imgBtn_select_separator_Visible;
      int imgBtn_enter2_Visible;
      int imgBtn_enter2_Enabled;
      int imgBtn_enter2_separator_Visible;
      int imgBtn_cancel2_Visible;
      int imgBtn_cancel2_separator_Visible;
      int imgBtn_delete2_Visible;
      int imgBtn_delete2_Enabled;
      int imgBtn_delete2_separator_Visible;
      /// <summary>
      /// Enabled flags for the edit controls, also set to 1 by initialize_properties. A zero
      /// edtWizardRegPatronalId_Enabled also drops the hidden ELSCR button and the onchange script
      /// from both key fields.
      /// </summary>
      int edtWizardId_Enabled;
      int edtWizardRegPatronalId_Enabled;
      int edtRazonSocialID_Enabled;
      int edtWizardRegPatronalCod_Enabled;
      int edtWizardRegPatronalArchivoId_Enabled;
      int edtWizardRegPatronalArchivoTipo_Enabled;
      int edtWizardRegPatronalArchivoBlob_Enabled;
      int edtWizardRegPatronalArchivoRuta_Enabled;
      int subGridwizardregpatronal_archivo_Selectedindex;
      int subGridwizardregpatronal_archivo_Selectioncolor;
      int subGridwizardregpatronal_archivo_Hoveringcolor;
      int fRowAdded;
      int bttBtn_enter_Visible;
      int bttBtn_cancel_Visible;
      int bttBtn_delete_Visible;
      int imgBtn_delete2_separator_Enabled;
      int bttBtn_delete_Enabled;
      int subGridwizardregpatronal_archivo_Backcolor;
      int subGridwizardregpatronal_archivo_Allbackcolor;
      int defedtWizardRegPatronalArchivoId_Enabled;
      int idxLst;
      /// <summary>
      /// Z-prefixed values travel in hidden fields written by SendCloseFormHiddens, next to the
      /// A-prefixed values that DrawControls puts in the edit controls.
      /// </summary>
      long Z18WizardId;
      long Z36WizardRegPatronalId;
      long Z11RazonSocialID;
      long A18WizardId;
      long A11RazonSocialID;
      long A36WizardRegPatronalId;
      long GRIDWIZARDREGPATRONAL_ARCHIVO_nFirstRecordOnPage;
      long ZZ18WizardId;
      long ZZ36WizardRegPatronalId;
      long ZZ11RazonSocialID;
      string sPrefix;
      string scmdbuf;
      /// <summary>
      /// First URL parameter after DecryptAjaxCall; the _bkp copy keeps the raw text, which a
      /// normal page request restores.
      /// </summary>
      string gxfirstwebparm;
      string gxfirstwebparm_bkp;
      /// <summary>
      /// Mode text compared exactly by IsIns, IsDlt, IsUpd and IsDsp ("INS", "DLT", "UPD", "DSP").
      /// A new row call takes it from the "Mode" parameter, and it is posted back as hidden field
      /// "Mode".
      /// </summary>
      string Gx_mode;
      /// <summary>
      /// Holds the GX_SESSION_ID cookie value decrypted with the server key, as set at the end of
      /// INITTRN.
      /// </summary>
      string GXKey;
      string PreviousTooltip;
      string PreviousCaption;
      /// <summary>
      /// Internal name of the control to focus: WIZARDID on a full page load, or the field whose
      /// foreign key check failed.
      /// </summary>
      string GX_FocusControl;
      /// <summary>
      /// Internal names are assigned in initialize_properties and serve as HTML ids, and for the
      /// two key fields also as form field names inside the onchange script.
      /// </summary>
      string edtWizardId_Internalname;
      string sStyleString;
      string tblTablemain_Internalname;
      string tblTabletoolbar_Internalname;
      string divSectiontoolbar_Internalname;
      /// <summary>
      /// Extra attributes for the two key edits. It holds the onchange script only while
      /// edtWizardRegPatronalId_Enabled is nonzero; otherwise it is empty.
      /// </summary>
      string TempTags;
      string ClassString;
      string StyleString;
      string sImgUrl;
      string imgBtn_first_Internalname;
      string imgBtn_first_Jsonclick;
      string imgBtn_first_separator_Internalname;
      string imgBtn_first_separator_Jsonclick;
      string imgBtn_previous_Internalname;
      string imgBtn_previous_Jsonclick;
      string imgBtn_previous_separator_Internalname;
      string imgBtn_previous_separator_Jsonclick;
      string imgBtn_next_Internalname;
      string imgBtn_next_Jsonclick;
      string imgBtn_next_separator_Internalname;
      string imgBtn_next_separator_Jsonclick;
      string imgBtn_last_Internalname;
      string imgBtn_last_Jsonclick;
      string imgBtn_last_separator_Internalname;
      string imgBtn_last_separator_Jsonclick;
      string imgBtn_select_Internalname;
      string imgBtn_select_Jsonclick;
      string imgBtn_select_separator_Internalname;
      string imgBtn_select_separator_Jsonclick;
      string imgBtn_enter2_Internalname;
      string imgBtn_enter2_Jsonclick;
      string imgBtn_enter2_separator_Internalname;
      string imgBtn_enter2_separator_Jsonclick;
      string imgBtn_cancel2_Internalname;
      string imgBtn_cancel2_Jsonclick;
      string imgBtn_cancel2_separator_Internalname;
      string imgBtn_cancel2_separator_Jsonclick;
      string imgBtn_delete2_Internalname;
      string imgBtn_delete2_Jsonclick;
      string imgBtn_delete2_separator_Internalname;
      string imgBtn_delete2_separator_Jsonclick;
      string grpGroupdata_Internalname;
      string tblTable1_Internalname;
      string tblTable2_Internalname;
      string lblTextblockwizardid_Internalname;
      string lblTextblockwizardid_Jsonclick;
      string edtWizardId_Jsonclick;
      string lblTextblockwizardregpatronalid_Internalname;
      string lblTextblockwizardregpatronalid_Jsonclick;
      string edtWizardRegPatronalId_Internalname;
      string edtWizardRegPatronalId_Jsonclick;
      string lblTextblockrazonsocialid_Internalname;
      string lblTextblockrazonsocialid_Jsonclick;
      string edtRazonSocialID_Internalname;
      string edtRazonSocialID_Jsonclick;
      string lblTextblockwizardregpatronalcod_Internalname;
      string lblTextblockwizardregpatronalcod_Jsonclick;
      string edtWizardRegPatronalCod_Internalname;
      string edtWizardRegPatronalCod_Jsonclick;
      string tblTable3_Internalname;
      string lblTitlearchivo_Internalname;
      string lblTitlearchivo_Jsonclick;
      string subGridwizardregpatronal_archivo_Header;
      string sMode57;
      string edtWizardRegPatronalArchivoId_Internalname;
      string edtWizardRegPatronalArchivoTipo_Internalname;
      string edtWizardRegPatronalArchivoBlob_Internalname;
      string edtWizardRegPatronalArchivoRuta_Internalname;
      string bttBtn_enter_Internalname;
      string bttBtn_enter_Jsonclick;
      string bttBtn_cancel_Internalname;
      string bttBtn_cancel_Jsonclick;
      string bttBtn_delete_Internalname;
      string bttBtn_delete_Jsonclick;
      string sEvt;
      string EvtGridId;
      string EvtRowId;
      string sEvtType;
      string endTrnMsgTxt;
      string endTrnMsgCod;
      string sMode26;
      string edtWizardRegPatronalArchivoBlob_Filetype;
      string edtWizardRegPatronalArchivoBlob_Filename;
      string ROClassString;
      string edtWizardRegPatronalArchivoId_Jsonclick;
      string edtWizardRegPatronalArchivoTipo_Jsonclick;
      string edtWizardRegPatronalArchivoBlob_Contenttype;
      string edtWizardRegPatronalArchivoBlob_Parameters;
      string edtWizardRegPatronalArchivoBlob_Jsonclick;
      string edtWizardRegPatronalArchivoRuta_Jsonclick;
      string sDynURL;
      string FormProcess;
      string bodyStyle;
      string subGridwizardregpatronal_archivo_Internalname;
      bool entryPointCalled;
      /// <summary>
      /// Records whether JS output was on before INITTRN turned it off for a SPA request, so it can
      /// be turned back on afterwards.
      /// </summary>
      bool toggleJsOutput;
      bool wbErr;
      string Z114WizardRegPatronalCod;
      string Z687WizardRegPatronalArchivoTipo;
      string Z686WizardRegPatronalArchivoRuta;
      string A114WizardRegPatronalCod;
      string A687WizardRegPatronalArchivoTipo;
      string A686WizardRegPatronalArchivoRuta;
      /// <summary>
      /// Extension and name of the current archivo row. They are not grid columns;
      /// SendCloseFormHiddens posts them as hidden fields WIZARDREGPATRONALARCHIVOEXT and
      /// WIZARDREGPATRONALARCHIVONOM.
      /// </summary>
      string A684WizardRegPatronalArchivoExt;
      string A685WizardRegPatronalArchivoNom;
      string Z684WizardRegPatronalArchivoExt;
      string Z685WizardRegPatronalArchivoNom;
      string ZZ114WizardRegPatronalCod;
      string A683WizardRegPatronalArchivoBlob;
      string Z683WizardRegPatronalArchivoBlob;
      GxFile gxblobfileaux;
      /// <summary>
      /// Created once in initialize and reused, so DrawControls clears it before adding its columns
      /// again.
      /// </summary>
      GXWebGrid Gridwizardregpatronal_archivoContainer;
      GXWebRow Gridwizardregpatronal_archivoRow;
      GXWebColumn Gridwizardregpatronal_archivoColumn;
      GXWebForm Form;
      /// <summary>
      /// Each data store is looked up by name in both constructors.
      /// </summary>
      IGxDataStore dsSPModelo;
      IGxDataStore dsTEST;
      IGxDataStore dsBovedaFiscal;
      IGxDataStore dsDataStore3;
      IGxDataStore dsDataStore2;
      IGxDataStore dsAzureBovedaF;
      IGxDataStore dsDatosExternos;
      IGxDataStore dsDefault;
      /// <summary>
      /// Cursor provider built in initialize. Cursor n fills the buffers named T000R(n+2):
      /// execute(7) is T000R9, execute(8) is T000R10, execute(23) is T000R25 and execute(24) is
      /// T000R26.
      /// </summary>
      IDataStoreProvider pr_default;
      /// <summary>
      /// One-element buffers into which a cursor writes the columns of the row it reads.
      /// </summary>
      long[] T000R8_A36WizardRegPatronalId;
      string[] T000R8_A114WizardRegPatronalCod;
      long[] T000R8_A18WizardId;
      long[] T000R8_A11RazonSocialID;
      long[] T000R6_A18WizardId;
      long[] T000R7_A11RazonSocialID;
      long[] T000R9_A18WizardId;
      long[] T000R10_A11RazonSocialID;
      long[] T000R11_A18WizardId;
      long[] T000R11_A36WizardRegPatronalId;
      long[] T000R5_A36WizardRegPatronalId;
      string[] T000R5_A114WizardRegPatronalCod;
      long[] T000R5_A18WizardId;
      long[] T000R5_A11RazonSocialID;
      long[] T000R12_A18WizardId;
      long[] T000R12_A36WizardRegPatronalId;
      long[] T000R13_A18WizardId;
      long[] T000R13_A36WizardRegPatronalId;
      long[] T000R4_A36WizardRegPatronalId;
      string[] T000R4_A114WizardRegPatronalCod;
      long[] T000R4_A18WizardId;
      long[] T000R4_A11RazonSocialID;
      long[] T000R17_A18WizardId;
      long[] T000R17_A36WizardRegPatronalId;
      long[] T000R18_A18WizardId;
      long[] T000R18_A36WizardRegPatronalId;
      short[] T000R18_A168WizardRegPatronalArchivoId;
      string[] T000R18_A687WizardRegPatronalArchivoTipo;
      string[] T000R18_A686WizardRegPatronalArchivoRuta;
      string[] T000R18_A684WizardRegPatronalArchivoExt;
      string[] T000R18_A685WizardRegPatronalArchivoNom;
      string[] T000R18_A683WizardRegPatronalArchivoBlob;
      long[] T000R19_A18WizardId;
      long[] T000R19_A36WizardRegPatronalId;
      short[] T000R19_A168WizardRegPatronalArchivoId;
      long[] T000R3_A18WizardId;
      long[] T000R3_A36WizardRegPatronalId;
      short[] T000R3_A168WizardRegPatronalArchivoId;
      string[] T000R3_A687WizardRegPatronalArchivoTipo;
      string[] T000R3_A686WizardRegPatronalArchivoRuta;
      string[] T000R3_A684WizardRegPatronalArchivoExt;
      string[] T000R3_A685WizardRegPatronalArchivoNom;
      string[] T000R3_A683WizardRegPatronalArchivoBlob;
      long[] T000R2_A18WizardId;
      long[] T000R2_A36WizardRegPatronalId;
      short[] T000R2_A168WizardRegPatronalArchivoId;
      string[] T000R2_A687WizardRegPatronalArchivoTipo;
      string[] T000R2_A686WizardRegPatronalArchivoRuta;
      string[] T000R2_A684WizardRegPatronalArchivoExt;
      string[] T000R2_A685WizardRegPatronalArchivoNom;
      string[] T000R2_A683WizardRegPatronalArchivoBlob;
      long[] T000R24_A18WizardId;
      long[] T000R24_A36WizardRegPatronalId;
      short[] T000R24_A168WizardRegPatronalArchivoId;
      long[] T000R25_A18WizardId;
      long[] T000R26_A11RazonSocialID;
      IDataStoreProvider pr_spmodelo;
      IDataStoreProvider pr_test;
      IDataStoreProvider pr_bovedafiscal;
      IDataStoreProvider pr_datastore3;
      IDataStoreProvider pr_datastore2;
      IDataStoreProvider pr_azurebovedaf;
      IDataStoreProvider pr_datosexternos;
      /// <summary>
      /// Current grid row as a number and as a four-digit zero-padded string, e.g. 1 and "0001". A
      /// new row call reads both from parameters.
      /// </summary>
      int nGXsfl_61_idx = 1;
      string sGXsfl_61_idx = "0001";
      string sGXsfl_61_fel_idx = "0001";
      bool bGXsfl_61_Refreshing = false;

      /// <summary>
      /// Standalone entry. It creates its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections when the request ends.
      /// </summary>
      public wizardregpatronal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded use: shares the caller's context without calling LoadDataStores. IsMain false
      /// leaves the connections open for the caller.
      /// </summary>
      public wizardregpatronal( IGxContext context )
      {
         this.context = context;
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // The instance runs as a non-static request before the full webExecute cycle.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Request cycle: one-time setup, parameter dispatch in INITTRN, then the page or the Ajax
      /// answer, and finally cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // initialize creates Form, the grid and every cursor buffer. It has to come before
         // INITTRN, because initialize_properties there sets Form.Caption.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // An Ajax call mode set by INITTRN means the call was already answered there (dyncall,
         // gxLoad_2, gxLoad_3 or a new row), so the page cycle is skipped. gxajaxEvt only sets
         // event mode and carries on.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            ValidateSpaRequest();
            UserMain( ) ;
            // HTML is drawn only outside full Ajax mode and when nDynComponent is 0.
            if ( ! isFullAjaxMode( ) && ( nDynComponent == 0 ) )
            {
               Draw( ) ;
            }
            // For an Ajax request, Draw turned output off. Output is turned back on so the JSON
            // answer can be written. If a redirect is pending, the headers, the redirect to wjLoc
            // and the queued Ajax commands are written instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path through webExecute, including refused requests, so a standalone
         // handler always closes its connections.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Prepares the request. It resets control names and flags, then dispatches on the first
      /// parameter. Ajax entry points answer and return here. The two event forms consume the next
      /// parameter and fall through, and any other value is restored raw for a normal page. The
      /// rest sets up the session cookie, the meta items and the focus.
      /// </summary>
      protected void INITTRN( )
      {
         // Each request starts from the same names and flags, all turned on, before any branch
         // below draws or names a control.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( ) ;
         gxfirstwebparm_bkp = gxfirstwebparm ;
         // Only the decrypted text is compared against the entry point names below. The raw value
         // stays in gxfirstwebparm_bkp.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm );
         toggleJsOutput = isJsOutputEnabled( );
         // For a SPA request, JS output is off while the parameters are read and back on at the
         // toggle check below.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_2") == 0 )
         {
            // The key comes from parameter WizardId. NumberUtil.Val parses it with "." as the
            // decimal separator, and the cast to long drops any fraction, so "42.7" gives 42.
            A18WizardId = (long)(NumberUtil.Val( GetPar( "WizardId"), "."));
            // Echoes the parsed key to the client as left-trimmed text of up to 15 digits with no
            // decimals, e.g. 42 as "42".
            AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
            setAjaxCallMode();
            // The call is validated after the key is stored. A refused call leaves GxWebError 1
            // and writes no answer.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_2 ( A18WizardId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_3") == 0 )
         {
            // Same handling as the Wizard key above, for parameter RazonSocialID, answered by
            // gxLoad_3.
            A11RazonSocialID = (long)(NumberUtil.Val( GetPar( "RazonSocialID"), "."));
            AssignAttri("", false, "A11RazonSocialID", StringUtil.LTrimStr( A11RazonSocialID, 15, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_3 ( A11RazonSocialID) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event mode, unlike call mode, lets webExecute go on to UserMain after the event name
            // is taken from the next parameter.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridwizardregpatronal_archivo") == 0 )
         {
            // Row count, row index and mode all come from the client, so the new row gets the same
            // numbering and mode as the page that asked for it.
            nRC_GXsfl_61 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_61"), "."));
            nGXsfl_61_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_61_idx"), "."));
            sGXsfl_61_idx = GetPar( "sGXsfl_61_idx");
            Gx_mode = GetPar( "Mode");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGridwizardregpatronal_archivo_newrow ( ) ;
            /* End function gxajaxNewRow_Gridwizardregpatronal_archivo */
            return  ;
         }
         else
         {
            // A plain page request is validated with false, unlike every Ajax branch above.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // A plain page request continues with the raw first parameter, not the decrypted one.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // When the browser has no GX_SESSION_ID cookie, one is set holding the encryption key
         // encrypted with the server key. GXKey is then taken as the cookie's value decrypted with
         // that server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Same SPA toggle as above, this time around init_web_controls.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Meta items are added only for full page requests, not for SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus C# 17_0_2-148375", 0) ;
            }
            Form.Meta.addItem("description", context.GetMessage( "Wizard Reg Patronal", ""), 0) ;
         }
         // The redirect target and the return and handled flags start empty for this request
         // before UserMain runs.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            // Focus goes to the Wizard Id field only on non-Ajax loads; Ajax requests keep the
            // client's current focus.
            GX_FocusControl = edtWizardId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers whether the Wizard exists (T000R9), with the ForeignKeyNotFound message on
      /// WIZARDID when it does not.
      /// </summary>
      protected void gxLoad_2( long A18WizardId )
      {
         /* Using cursor T000R9 */
         pr_default.execute(7, new Object[] {A18WizardId});
         // Status 101 from getStatus is treated as "no row", here meaning the Wizard key does not
         // exist.
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Wizard", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WIZARDID");
            AnyError = 1;
            GX_FocusControl = edtWizardId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The cursor is closed on both the found and the not-found path before the answer is
         // written.
         pr_default.close(7);
         // The JSON answer is written in both cases; when the Wizard is missing, it carries the
         // message and the focus change.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Same check as gxLoad_2, but for RazonSocialID on cursor 8 (buffer T000R10), with the
      /// message and focus on RAZONSOCIALID.
      /// </summary>
      protected void gxLoad_3( long A11RazonSocialID )
      {
         /* Using cursor T000R10 */
         pr_default.execute(8, new Object[] {A11RazonSocialID});
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Razon Social", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "RAZONSOCIALID");
            AnyError = 1;
            GX_FocusControl = edtRazonSocialID_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(8);
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Runs one of this form's field validations by name and answers its outcome. Any other
      /// name is refused with GxWebError 1 and no answer.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         if ( StringUtil.StrCmp(MethodName, "Valid_Wizardid") == 0 )
         {
            Valid_Wizardid( ) ;
         }
         else if ( StringUtil.StrCmp(MethodName, "Valid_Razonsocialid") == 0 )
         {
            Valid_Razonsocialid( ) ;
         }
         else
         {
            GxWebError = 1;
            return  ;
         }
         // Reached only for a known method name, after its validation has recorded any message.
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Reads WizardId from the request itself and looks it up with cursor 23 (buffer T000R25). On
      /// status 101 it records ForeignKeyNotFound for WIZARDID, sets AnyError and points the focus
      /// there. dyncall then writes the answer.
      /// </summary>
      protected void Valid_Wizardid( )
      {
         A18WizardId = (long)(NumberUtil.Val( GetPar( "WizardId"), "."));
         /* Using cursor T000R25 */
         pr_default.execute(23, new Object[] {A18WizardId});
         if ( (pr_default.getStatus(23) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Wizard", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WIZARDID");
            AnyError = 1;
            GX_FocusControl = edtWizardId_Internalname;
         }
         pr_default.close(23);
      }

      /// <summary>
      /// Same as Valid_Wizardid, for RazonSocialID on cursor 24 (buffer T000R26), with the error on
      /// RAZONSOCIALID.
      /// </summary>
      protected void Valid_Razonsocialid( )
      {
         A11RazonSocialID = (long)(NumberUtil.Val( GetPar( "RazonSocialID"), "."));
         /* Using cursor T000R26 */
         pr_default.execute(24, new Object[] {A11RazonSocialID});
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Razon Social", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "RAZONSOCIALID");
            AnyError = 1;
            GX_FocusControl = edtRazonSocialID_Internalname;
         }
         pr_default.close(24);
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Paints the page in a fixed order: button and field state first, then the controls, then
      /// the hidden fields and the form close.
      /// </summary>
      protected void Draw( )
      {
         // For Ajax requests the HTML is built but not sent; webExecute turns output back on for
         // the JSON answer.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is drawn when a redirect is pending.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // These three run before DrawControls, so anything they change is in place when the
         // controls are written.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         /* Form Paint */
         DrawControls( ) ;
         fix_multi_value_controls( ) ;
         // Closing the form last puts the hidden fields after every visible control.
         RenderHtmlCloseForm0R26( ) ;
      }

      /// <summary>
      /// Writes the page up to the opening of its form, with the caption and the meta items.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, Form, "wizardregpatronal.aspx");
      }

      /// <summary>
      /// The toolbar, the four fields, grid 61 and the buttons, each control following its
      /// Visible and Enabled fields. Cancel is a plain link back to a blank form.
      /// </summary>
      protected void DrawControls( )
      {
         RenderHtmlHeaders( ) ;
         /* The Enter key submits the Enter event: the first submit button of the form. */
         if ( bttBtn_enter_Visible != 0 )
         {
            // The hidden default button is disabled whenever the toolbar Enter is disabled
            // (imgBtn_enter2_Enabled 0), so pressing the Enter key cannot post EENTER either.
            context.WriteHtmlText( "<button type=\"submit\" name=\"_EventName\" value=\"EENTER.\" hidden"+((imgBtn_enter2_Enabled==0) ? " disabled" : "")+"></button>") ;
         }
         /* Leaving a changed key field, once both parts are typed, loads the registration with that key. */
         TempTags = "" ;
         if ( edtWizardRegPatronalId_Enabled != 0 )
         {
            context.WriteHtmlText( "<button type=\"submit\" id=\"ELSCR\" name=\"_EventName\" value=\"ELSCR.\" hidden></button>") ;
            // The unary + turns each field into a number, so 0, blank or non-numeric text counts
            // as not typed. With WizardId 3 and WizardRegPatronalId 0 nothing is posted; with 3
            // and 7, ELSCR is clicked and the form posts ELSCR.
            TempTags = " onchange=\"if(+this.form['"+edtWizardId_Internalname+"'].value&&+this.form['"+edtWizardRegPatronalId_Internalname+"'].value)this.form['ELSCR'].click()\"" ;
         }
         // The message list is written above the main table, so messages added by the field checks
         // show at the top of the page.
         GxWebStd.gx_msg_list( context) ;
         context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\"><tr><td>") ;
         /* Toolbar */
         context.WriteHtmlText( "<div id=\""+divSectiontoolbar_Internalname+"\"><span id=\""+tblTabletoolbar_Internalname+"\">") ;
         // First, Previous, Next, Last and Select are always passed enabled 1; only Enter and
         // Delete follow their Enabled flags.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, context.GetMessage( "First", ""), "EFIRST.", imgBtn_first_Visible, 1) ;
         if ( imgBtn_first_separator_Visible != 0 )
         {
            GxWebStd.gx_label_ctrl( context, imgBtn_first_separator_Internalname, " | ") ;
         }
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, context.GetMessage( "Previous", ""), "EPREVIOUS.", imgBtn_previous_Visible, 1) ;
         if ( imgBtn_previous_separator_Visible != 0 )
         {
            GxWebStd.gx_label_ctrl( context, imgBtn_previous_separator_Internalname, " | ") ;
         }
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, context.GetMessage( "Next", ""), "ENEXT.", imgBtn_next_Visible, 1) ;
         if ( imgBtn_next_separator_Visible != 0 )
         {
            GxWebStd.gx_label_ctrl( context, imgBtn_next_separator_Internalname, " | ") ;
         }
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, context.GetMessage( "Last", ""), "ELAST.", imgBtn_last_Visible, 1) ;
         if ( imgBtn_last_separator_Visible != 0 )
         {
            GxWebStd.gx_label_ctrl( context, imgBtn_last_separator_Internalname, " | ") ;
         }
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, context.GetMessage( "Select", ""), "ESELECT.", imgBtn_select_Visible, 1) ;
         if ( imgBtn_select_separator_Visible != 0 )
         {
            GxWebStd.gx_label_ctrl( context, imgBtn_select_separator_Internalname, " | ") ;
         }
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, context.GetMessage( "Enter", ""), "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled) ;
         if ( imgBtn_enter2_separator_Visible != 0 )
         {
            GxWebStd.gx_label_ctrl( context, imgBtn_enter2_separator_Internalname, " | ") ;
         }
         if ( imgBtn_cancel2_Visible != 0 )
         {
            context.WriteHtmlText( "<a id=\""+imgBtn_cancel2_Internalname+"\" href=\"wizardregpatronal.aspx\">"+context.GetMessage( "Cancel", "")+"</a>") ;
         }
         if ( imgBtn_cancel2_separator_Visible != 0 )
         {
            GxWebStd.gx_label_ctrl( context, imgBtn_cancel2_separator_Internalname, " | ") ;
         }
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, context.GetMessage( "Delete", ""), "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled) ;
         if ( imgBtn_delete2_separator_Visible != 0 )
         {
            GxWebStd.gx_label_ctrl( context, imgBtn_delete2_separator_Internalname, " | ") ;
         }
         context.WriteHtmlText( "</span></div>") ;
         /* Fields */
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\"><table id=\""+tblTable2_Internalname+"\"><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwizardid_Internalname, context.GetMessage( "Wizard Id", "")) ;
         context.WriteHtmlText( "</td><td>") ;
         // The key values are shown left-trimmed with up to 15 digits and no decimals, and only
         // the two key fields get TempTags.
         GxWebStd.gx_single_line_edit( context, edtWizardId_Internalname, StringUtil.LTrimStr( A18WizardId, 15, 0), TempTags, edtWizardId_Enabled) ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwizardregpatronalid_Internalname, context.GetMessage( "Wizard Reg Patronal Id", "")) ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtWizardRegPatronalId_Internalname, StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0), TempTags, edtWizardRegPatronalId_Enabled) ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrazonsocialid_Internalname, context.GetMessage( "Razon Social ID", "")) ;
         context.WriteHtmlText( "</td><td>") ;
         // RazonSocialID and the code get no extra attributes, so changing them submits nothing by
         // itself.
         GxWebStd.gx_single_line_edit( context, edtRazonSocialID_Internalname, StringUtil.LTrimStr( A11RazonSocialID, 15, 0), "", edtRazonSocialID_Enabled) ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwizardregpatronalcod_Internalname, context.GetMessage( "Wizard Reg Patronal Cod", "")) ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtWizardRegPatronalCod_Internalname, A114WizardRegPatronalCod, "", edtWizardRegPatronalCod_Enabled) ;
         context.WriteHtmlText( "</td></tr></table>") ;
         /* Grid 61 */
         context.WriteHtmlText( "<div id=\""+tblTable3_Internalname+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTitlearchivo_Internalname, context.GetMessage( "Archivo", "")) ;
         // The container persists between draws, so it is emptied before the five columns are
         // added again in display order: Archivo Id, Tipo, Blob, Ruta and Delete.
         Gridwizardregpatronal_archivoContainer.Clear( ) ;
         Gridwizardregpatronal_archivoColumn = new GXWebColumn( context.GetMessage( "Archivo Id", "")) ;
         Gridwizardregpatronal_archivoContainer.AddColumnProperties(Gridwizardregpatronal_archivoColumn);
         Gridwizardregpatronal_archivoColumn = new GXWebColumn( context.GetMessage( "Tipo", "")) ;
         Gridwizardregpatronal_archivoContainer.AddColumnProperties(Gridwizardregpatronal_archivoColumn);
         Gridwizardregpatronal_archivoColumn = new GXWebColumn( context.GetMessage( "Blob", "")) ;
         Gridwizardregpatronal_archivoContainer.AddColumnProperties(Gridwizardregpatronal_archivoColumn);
         Gridwizardregpatronal_archivoColumn = new GXWebColumn( context.GetMessage( "Ruta", "")) ;
         Gridwizardregpatronal_archivoContainer.AddColumnProperties(Gridwizardregpatronal_archivoColumn);
         Gridwizardregpatronal_archivoColumn = new GXWebColumn( context.GetMessage( "Delete", "")) ;
         Gridwizardregpatronal_archivoContainer.AddColumnProperties(Gridwizardregpatronal_archivoColumn);
         // Rows are loaded after the columns are defined and before Render writes the grid under
         // its internal name.
         LoadRows0R57( ) ;
         Gridwizardregpatronal_archivoContainer.Render( subGridwizardregpatronal_archivo_Internalname) ;
         context.WriteHtmlText( "</div></fieldset>") ;
         /* Buttons */
         context.WriteHtmlText( "<div id=\""+tblTable1_Internalname+"\">") ;
         // Confirm posts EENTER like the toolbar Enter, with its enabled state fixed at 1.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, context.GetMessage( "Confirm", ""), "EENTER.", bttBtn_enter_Visible, 1) ;
         if ( bttBtn_cancel_Visible != 0 )
         {
            context.WriteHtmlText( " <a id=\""+bttBtn_cancel_Internalname+"\" href=\"wizardregpatronal.aspx\">"+context.GetMessage( "Cancel", "")+"</a> ") ;
         }
         // The bottom Delete follows bttBtn_delete_Enabled, a separate flag from the toolbar
         // Delete's imgBtn_delete2_Enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, context.GetMessage( "Delete", ""), "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled) ;
         context.WriteHtmlText( "</div></td></tr></table>") ;
      }

      protected void RenderHtmlCloseForm0R26( )
      {
         // The hidden fields are written before gx_html_close, so they sit inside the form and are
         // posted with it.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_html_close( context) ;
      }

      /// <summary>
      /// The hidden fields that standaloneStartupServer and Process read back on the next post.
      /// nRC_GXsfl_61 is the number of grid rows drawn.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Keys are written as left-trimmed text of up to 15 digits, e.g. Z18WizardId 42 as "42";
         // the code is written as it stands.
         GxWebStd.gx_hidden_field( context, "Z18WizardId", StringUtil.LTrimStr( Z18WizardId, 15, 0));
         GxWebStd.gx_hidden_field( context, "Z36WizardRegPatronalId", StringUtil.LTrimStr( Z36WizardRegPatronalId, 15, 0));
         GxWebStd.gx_hidden_field( context, "Z114WizardRegPatronalCod", Z114WizardRegPatronalCod);
         GxWebStd.gx_hidden_field( context, "Z11RazonSocialID", StringUtil.LTrimStr( Z11RazonSocialID, 15, 0));
         // Both flags are written with a width of 4 and no decimals, e.g. 1 as "1".
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrimStr( IsModified, 4, 0));
         // Trailing blanks are trimmed from the mode, so "UPD" is posted as it is.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Holds the row index reached while drawing, not the nRC_GXsfl_61 value read on a new row
         // call.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_61", StringUtil.LTrimStr( nGXsfl_61_idx, 8, 0));
         // Only the current A values of extension and name are posted, one field each, not one per
         // grid row.
         GxWebStd.gx_hidden_field( context, "WIZARDREGPATRONALARCHIVOEXT", A684WizardRegPatronalArchivoExt);
         GxWebStd.gx_hidden_field( context, "WIZARDREGPATRONALARCHIVONOM", A685WizardRegPatronalArchivoNom);
      }

      protected void init_web_controls( )
      {
         /* This form has no combo, radio or list controls to fill. */
      }

      protected void assign_properties_default( )
      {
         /* No property of this form has a default other than the one initialize_properties gives. */
      }

      /// <summary>
      /// Runs on every request from INITTRN, so names and flags changed during one request do not
      /// carry over to the next.
      /// </summary>
      protected void initialize_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         lblTextblockwizardid_Internalname = "TEXTBLOCKWIZARDID";
         edtWizardId_Internalname = "WIZARDID";
         lblTextblockwizardregpatronalid_Internalname = "TEXTBLOCKWIZARDREGPATRONALID";
         edtWizardRegPatronalId_Internalname = "WIZARDREGPATRONALID";
         lblTextblockrazonsocialid_Internalname = "TEXTBLOCKRAZONSOCIALID";
         edtRazonSocialID_Internalname = "RAZONSOCIALID";
         lblTextblockwizardregpatronalcod_Internalname = "TEXTBLOCKWIZARDREGPATRONALCOD";
         edtWizardRegPatronalCod_Internalname = "WIZARDREGPATRONALCOD";
         tblTable2_Internalname = "TABLE2";
         lblTitlearchivo_Internalname = "TITLEARCHIVO";
         tblTable3_Internalname = "TABLE3";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         subGridwizardregpatronal_archivo_Internalname = "GRIDWIZARDREGPATRONAL_ARCHIVO";
         // Needs Form, which initialize creates; this is why webExecute calls initialize before
         // INITTRN.
         Form.Caption = context.GetMessage( "Wizard Reg Patronal", "");
         imgBtn_first_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_separator_Enabled = 1;
         edtWizardId_Enabled = 1;
         edtWizardRegPatronalId_Enabled = 1;
         edtRazonSocialID_Enabled = 1;
         edtWizardRegPatronalCod_Enabled = 1;
         edtWizardRegPatronalArchivoId_Enabled = 1;
         edtWizardRegPatronalArchivoTipo_Enabled = 1;
         edtWizardRegPatronalArchivoBlob_Enabled = 1;
         edtWizardRegPatronalArchivoRuta_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_delete_Enabled = 1;
         // Set to 5 on every request.
         nBlankRcdUsr57 = 5;
         // Runs after every internal name above has been assigned.
         SubsflControlProps_6157( ) ;
      }

      /// <summary>
      /// One-time setup: empties the strings, creates the form, the grid, the file helper and every
      /// cursor buffer, and builds pr_default last.
      /// </summary>
      public override void initialize( )
      {
         // Gx_mode starts as "", so IsIns, IsDlt, IsUpd and IsDsp all return false until a mode is
         // set.
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         A114WizardRegPatronalCod = "";
         Z114WizardRegPatronalCod = "";
         A687WizardRegPatronalArchivoTipo = "";
         A686WizardRegPatronalArchivoRuta = "";
         A683WizardRegPatronalArchivoBlob = "";
         A684WizardRegPatronalArchivoExt = "";
         A685WizardRegPatronalArchivoNom = "";
         Form = new GXWebForm();
         Gridwizardregpatronal_archivoContainer = new GXWebGrid( context);
         Gridwizardregpatronal_archivoRow = new GXWebRow();
         gxblobfileaux = new GxFile();
         // The provider receives these array objects themselves and cursors write into them. They
         // must therefore exist before pr_default is built, and replacing one afterwards would
         // leave the provider writing into the old array.
         T000R8_A36WizardRegPatronalId = new long[1] ;
         T000R8_A114WizardRegPatronalCod = new string[] {""} ;
         T000R8_A18WizardId = new long[1] ;
         T000R8_A11RazonSocialID = new long[1] ;
         T000R6_A18WizardId = new long[1] ;
         T000R7_A11RazonSocialID = new long[1] ;
         T000R9_A18WizardId = new long[1] ;
         T000R10_A11RazonSocialID = new long[1] ;
         T000R11_A18WizardId = new long[1] ;
         T000R11_A36WizardRegPatronalId = new long[1] ;
         T000R5_A36WizardRegPatronalId = new long[1] ;
         T000R5_A114WizardRegPatronalCod = new string[] {""} ;
         T000R5_A18WizardId = new long[1] ;
         T000R5_A11RazonSocialID = new long[1] ;
         T000R12_A18WizardId = new long[1] ;
         T000R12_A36WizardRegPatronalId = new long[1] ;
         T000R13_A18WizardId = new long[1] ;
         T000R13_A36WizardRegPatronalId = new long[1] ;
         T000R4_A36WizardRegPatronalId = new long[1] ;
         T000R4_A114WizardRegPatronalCod = new string[] {""} ;
         T000R4_A18WizardId = new long[1] ;
         T000R4_A11RazonSocialID = new long[1] ;
         T000R17_A18WizardId = new long[1] ;
         T000R17_A36WizardRegPatronalId = new long[1] ;
         T000R18_A18WizardId = new long[1] ;
         T000R18_A36WizardRegPatronalId = new long[1] ;
         T000R18_A168WizardRegPatronalArchivoId = new short[1] ;
         T000R18_A687WizardRegPatronalArchivoTipo = new string[] {""} ;
         T000R18_A686WizardRegPatronalArchivoRuta = new string[] {""} ;
         T000R18_A684WizardRegPatronalArchivoExt = new string[] {""} ;
         T000R18_A685WizardRegPatronalArchivoNom = new string[] {""} ;
         T000R18_A683WizardRegPatronalArchivoBlob = new string[] {""} ;
         T000R19_A18WizardId = new long[1] ;
         T000R19_A36WizardRegPatronalId = new long[1] ;
         T000R19_A168WizardRegPatronalArchivoId = new short[1] ;
         T000R3_A18WizardId = new long[1] ;
         T000R3_A36WizardRegPatronalId = new long[1] ;
         T000R3_A168WizardRegPatronalArchivoId = new short[1] ;
         T000R3_A687WizardRegPatronalArchivoTipo = new string[] {""} ;
         T000R3_A686WizardRegPatronalArchivoRuta = new string[] {""} ;
         T000R3_A684WizardRegPatronalArchivoExt = new string[] {""} ;
         T000R3_A685WizardRegPatronalArchivoNom = new string[] {""} ;
         T000R3_A683WizardRegPatronalArchivoBlob = new string[] {""} ;
         T000R2_A18WizardId = new long[1] ;
         T000R2_A36WizardRegPatronalId = new long[1] ;
         T000R2_A168WizardRegPatronalArchivoId = new short[1] ;
         T000R2_A687WizardRegPatronalArchivoTipo = new string[] {""} ;
         T000R2_A686WizardRegPatronalArchivoRuta = new string[] {""} ;
         T000R2_A684WizardRegPatronalArchivoExt = new string[] {""} ;
         T000R2_A685WizardRegPatronalArchivoNom = new string[] {""} ;
         T000R2_A683WizardRegPatronalArchivoBlob = new string[] {""} ;
         T000R24_A18WizardId = new long[1] ;
         T000R24_A36WizardRegPatronalId = new long[1] ;
         T000R24_A168WizardRegPatronalArchivoId = new short[1] ;
         T000R25_A18WizardId = new long[1] ;
         T000R26_A11RazonSocialID = new long[1] ;
         // One buffer list per cursor, in the order of the cursor definitions (T000R2 first).
         // The insert, update and delete cursors read nothing and get empty lists.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.wizardregpatronal__default(),
            new Object[][] {
                new Object[] {
               T000R2_A18WizardId, T000R2_A36WizardRegPatronalId, T000R2_A168WizardRegPatronalArchivoId, T000R2_A687WizardRegPatronalArchivoTipo, T000R2_A686WizardRegPatronalArchivoRuta, T000R2_A684WizardRegPatronalArchivoExt, T000R2_A685WizardRegPatronalArchivoNom, T000R2_A683WizardRegPatronalArchivoBlob
               }
               , new Object[] {
               T000R3_A18WizardId, T000R3_A36WizardRegPatronalId, T000R3_A168WizardRegPatronalArchivoId, T000R3_A687WizardRegPatronalArchivoTipo, T000R3_A686WizardRegPatronalArchivoRuta, T000R3_A684WizardRegPatronalArchivoExt, T000R3_A685WizardRegPatronalArchivoNom, T000R3_A683WizardRegPatronalArchivoBlob
               }
               , new Object[] {
               T000R4_A36WizardRegPatronalId, T000R4_A114WizardRegPatronalCod, T000R4_A18WizardId, T000R4_A11RazonSocialID
               }
               , new Object[] {
               T000R5_A36WizardRegPatronalId, T000R5_A114WizardRegPatronalCod, T000R5_A18WizardId, T000R5_A11RazonSocialID
               }
               , new Object[] {
               T000R6_A18WizardId
               }
               , new Object[] {
               T000R7_A11RazonSocialID
               }
               , new Object[] {
               T000R8_A36WizardRegPatronalId, T000R8_A114WizardRegPatronalCod, T000R8_A18WizardId, T000R8_A11RazonSocialID
               }
               , new Object[] {
               T000R9_A18WizardId
               }
               , new Object[] {
               T000R10_A11RazonSocialID
               }
               , new Object[] {
               T000R11_A18WizardId, T000R11_A36WizardRegPatronalId
               }
               , new Object[] {
               T000R12_A18WizardId, T000R12_A36WizardRegPatronalId
               }
               , new Object[] {
               T000R13_A18WizardId, T000R13_A36WizardRegPatronalId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000R17_A18WizardId, T000R17_A36WizardRegPatronalId
               }
               , new Object[] {
               T000R18_A18WizardId, T000R18_A36WizardRegPatronalId, T000R18_A168WizardRegPatronalArchivoId, T000R18_A687WizardRegPatronalArchivoTipo, T000R18_A686WizardRegPatronalArchivoRuta, T000R18_A684WizardRegPatronalArchivoExt, T000R18_A685WizardRegPatronalArchivoNom, T000R18_A683WizardRegPatronalArchivoBlob
               }
               , new Object[] {
               T000R19_A18WizardId, T000R19_A36WizardRegPatronalId, T000R19_A168WizardRegPatronalArchivoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000R24_A18WizardId, T000R24_A36WizardRegPatronalId, T000R24_A168WizardRegPatronalArchivoId
               }
               , new Object[] {
               T000R25_A18WizardId
               }
               , new Object[] {
               T000R26_A11RazonSocialID
               }
            }
         );
      }

      /// <summary>
      /// The standalone handler owns its connections and closes them; an embedded one leaves
      /// them to its caller.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Each mode test is an exact StrCmp against Gx_mode. "INS" makes only this one true; "ins"
      /// or "INS " would make all four false.
      /// </summary>
      public bool IsIns( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "INS")==0 ) ;
      }

      /// <summary>
      /// True only when Gx_mode is exactly "DLT".
      /// </summary>
      public bool IsDlt( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DLT")==0 ) ;
      }

      /// <summary>
      /// True only when Gx_mode is exactly "UPD".
      /// </summary>
      public bool IsUpd( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "UPD")==0 ) ;
      }

      /// <summary>
      /// True only when Gx_mode is exactly "DSP".
      /// </summary>
      public bool IsDsp( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DSP")==0 ) ;
      }
   }

}
