using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using String = System.String;
namespace GeneXus.Programs {
	public partial class wizardregpatronal : GXHttpHandler, IRequiresSessionState {
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		protected override void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN( ) ;
			UserMain( ) ;
			Draw( ) ;
			SendCloseFormHiddens( ) ;
		}

		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// On a post, every value comes back from the form: the Z fields are the originals that
			// were drawn with the page, kept for the concurrency check on save. IsConfirmed and
			// Mode carry the two-step Enter from one request to the next.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				Z18WizardId = (long)(context.localUtil.CToN( cgiGet( "Z18WizardId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Z36WizardRegPatronalId = (long)(context.localUtil.CToN( cgiGet( "Z36WizardRegPatronalId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Z114WizardRegPatronalCod = cgiGet( "Z114WizardRegPatronalCod");
				Z11RazonSocialID = (long)(context.localUtil.CToN( cgiGet( "Z11RazonSocialID"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Gx_mode = cgiGet( "Mode");
				// nRC_GXsfl_61 is the posted row count of grid 61; CONFIRM_0R57 and
				// ConfirmValues0R0 each loop that many times.
				nRC_GXsfl_61 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_61"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				A684WizardRegPatronalArchivoExt = cgiGet( "WIZARDREGPATRONALARCHIVOEXT");
				A685WizardRegPatronalArchivoNom = cgiGet( "WIZARDREGPATRONALARCHIVONOM");
				// Each numeric key field is parsed with the language's decimal point and thousands
				// separator and must lie in 0 to 999999999999999 (15 digits). A value such as -1
				// or 1000000000000000 adds a bad-number message, moves the focus to that field,
				// marks the error and zeroes the field instead of failing the request.
				if ( ( ( context.localUtil.CToN( cgiGet( edtWizardId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtWizardId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > 999999999999999L) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "WIZARDID");
					AnyError = 1;
					GX_FocusControl = edtWizardId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A18WizardId = 0;
					AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
				}
				else
				{
					A18WizardId = (long)(context.localUtil.CToN( cgiGet( edtWizardId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtWizardRegPatronalId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtWizardRegPatronalId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > 999999999999999L) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "WIZARDREGPATRONALID");
					AnyError = 1;
					GX_FocusControl = edtWizardRegPatronalId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A36WizardRegPatronalId = 0;
					AssignAttri("", false, "A36WizardRegPatronalId", StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0));
				}
				else
				{
					A36WizardRegPatronalId = (long)(context.localUtil.CToN( cgiGet( edtWizardRegPatronalId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AssignAttri("", false, "A36WizardRegPatronalId", StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtRazonSocialID_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtRazonSocialID_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > 999999999999999L) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RAZONSOCIALID");
					AnyError = 1;
					GX_FocusControl = edtRazonSocialID_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A11RazonSocialID = 0;
					AssignAttri("", false, "A11RazonSocialID", StringUtil.LTrimStr( A11RazonSocialID, 15, 0));
				}
				else
				{
					A11RazonSocialID = (long)(context.localUtil.CToN( cgiGet( edtRazonSocialID_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					AssignAttri("", false, "A11RazonSocialID", StringUtil.LTrimStr( A11RazonSocialID, 15, 0));
				}
				// The code is taken as posted, with no range or format check here.
				A114WizardRegPatronalCod = cgiGet( edtWizardRegPatronalCod_Internalname);
				AssignAttri("", false, "A114WizardRegPatronalCod", A114WizardRegPatronalCod);
				// GXKey is the session-id cookie decrypted with the server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				standaloneNotModal( ) ;
			}
			else
			{
				// On a GET, a first parameter "viewer" opens the registration named by the
				// WizardId and WizardRegPatronalId parameters read-only; anything else starts a
				// blank form in insert mode.
				standaloneNotModal( ) ;
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
				{
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// These parameters are parsed with "." as the decimal point, whatever the
					// language.
					A18WizardId = (long)(NumberUtil.Val( GetPar( "WizardId"), "."));
					AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
					A36WizardRegPatronalId = (long)(NumberUtil.Val( GetPar( "WizardRegPatronalId"), "."));
					AssignAttri("", false, "A36WizardRegPatronalId", StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0));
					getEqualNoModal( ) ;
					// getEqualNoModal set the mode to INS or UPD from whether the key exists, so
					// DSP is set again before the buttons are hidden.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					disable_std_buttons_dsp( ) ;
					// With the mode now DSP, standaloneModal disables the Enter image.
					standaloneModal( ) ;
				}
				else
				{
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					standaloneModal( ) ;
				}
			}
		}

		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name is a plain post, and nothing is dispatched.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The event name carries a one-letter type in front and, for these events, a
					// dot at the end. For example, "EENTER." gives type "E", the rest "ENTER."
					// ends with ".", and that leaves "ENTER".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
					if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
					{
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
							if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								context.wbHandled = 1;
								btn_enter( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
							{
								context.wbHandled = 1;
								btn_first( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
							{
								context.wbHandled = 1;
								btn_previous( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
							{
								context.wbHandled = 1;
								btn_next( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
							{
								context.wbHandled = 1;
								btn_last( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
							{
								context.wbHandled = 1;
								btn_select( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
							{
								context.wbHandled = 1;
								btn_delete( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
							{
								context.wbHandled = 1;
								AfterKeyLoadScreen( ) ;
							}
						}
						else
						{
							sEvtType = StringUtil.Right( sEvt, 4);
							sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-4);
						}
					}
					// Any non-empty event counts as handled, whether or not it matched a name
					// above.
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// The first press checks the form and asks for confirmation. The second, with IsConfirmed
		/// posted as 1, saves in the posted mode: delete, update or insert. A delete that went
		/// through leaves a blank form in insert mode.
		/// </summary>
		protected void btn_enter( )
		{
			if ( IsConfirmed == 0 )
			{
				CONFIRM_0R0( ) ;
			}
			else
			{
				nKeyPressed = 1;
				// DLT and UPD take their own paths; every other posted mode goes to insert.
				if ( IsDlt( ) )
				{
					Delete0R26( ) ;
					if ( AnyError == 0 )
					{
						// Insert mode after a successful delete lets AfterTrn clear the fields
						// once the transaction has ended.
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
					}
				}
				else if ( IsUpd( ) )
				{
					Update0R26( ) ;
				}
				else
				{
					Insert0R26( ) ;
				}
				// IsConfirmed goes back to 0 whether or not the save failed, so the following
				// Enter validates again before it saves.
				IsConfirmed = 0;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
				// AfterTrn shows the end message and resets the form only when trnEnded is 1.
				AfterTrn( ) ;
			}
		}

		protected void btn_first( )
		{
			// LoadFound0R26 acts on RcdFound26 as ScanStart0R26 left it, and the scan is closed
			// only after the record is loaded.
			ScanStart0R26( ) ;
			LoadFound0R26( ) ;
			ScanEnd0R26( ) ;
		}

		protected void btn_previous( )
		{
			// On a miss move_previous leaves the key on screen as it was and RcdFound26 at 0, so
			// LoadFound0R26 only reports that no records were found.
			move_previous( ) ;
			LoadFound0R26( ) ;
		}

		protected void btn_next( )
		{
			move_next( ) ;
			LoadFound0R26( ) ;
		}

		/// <summary>
		/// Scans to the end of T000R17; the key of the last row read stays in place.
		/// </summary>
		protected void btn_last( )
		{
			ScanStart0R26( ) ;
			if ( RcdFound26 != 0 )
			{
				while ( RcdFound26 != 0 )
				{
					ScanNext0R26( ) ;
				}
				// The loop ends only once ScanNext0R26 reports no more rows. RcdFound26 is
				// therefore set back to 1 so that LoadFound0R26 loads the last key read instead of
				// reporting no records. With an empty table it stays 0 and the message shows.
				RcdFound26 = 1;
			}
			LoadFound0R26( ) ;
			ScanEnd0R26( ) ;
		}

		/// <summary>
		/// After a browse step, the registration found opens in update mode. With none found, a
		/// message says so and the form stays as it was.
		/// </summary>
		protected void LoadFound0R26( )
		{
			if ( RcdFound26 == 0 )
			{
				// AnyError is not set, so browsing past either end is not treated as an error.
				GX_msglist.addItem(context.GetMessage( "GXM_norecs", ""), 0, "", true);
			}
			else
			{
				// The mode is set before getByPrimaryKey, which enables Delete and disables the
				// fields depending on it.
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				getByPrimaryKey( ) ;
			}
		}

		/// <summary>
		/// Opens the selection list; choosing a registration there loads it into this form.
		/// </summary>
		protected void btn_select( )
		{
			context.wjLoc = "wizardregpatronalselect.aspx";
		}

		/// <summary>
		/// Shows the stored registration read-only in delete mode and asks for confirmation, which
		/// the next Enter gives.
		/// </summary>
		protected void btn_delete( )
		{
			// DLT is set first so that getByPrimaryKey disables the fields and CONFIRM_0R0 takes
			// its delete path, OnDeleteControls0R26, instead of the foreign-key checks.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			getByPrimaryKey( ) ;
			CONFIRM_0R0( ) ;
		}

		protected void AfterKeyLoadScreen( )
		{
			// A new key loads another registration, so a confirmation given for the previous one
			// must not carry over to it.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Loads the registration whose key is on screen, in update mode; an unknown key leaves
		/// insert mode with the other fields empty.
		/// </summary>
		protected void getEqualNoModal( )
		{
			// Only existence is checked first. getByPrimaryKey then reads the row; with no row it
			// clears the non-key fields but keeps the typed key.
			GetKey0R26( ) ;
			if ( RcdFound26 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			AssignAttri("", false, "Gx_mode", Gx_mode);
			getByPrimaryKey( ) ;
		}

		protected void AfterTrn( )
		{
			// Nothing is done unless trnEnded is 1, and it is reset here so that the next request
			// starts without it.
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, or after a delete that switched to insert mode, every field is
				// cleared and the modal button states are worked out again for the empty form.
				if ( IsIns( ) )
				{
					InitAll0R26( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The message text is cleared even when trnEnded was 0, so an old message cannot show
			// up on a later request.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		protected void disable_std_buttons( )
		{
			// In insert mode there is no stored registration to delete, so the Delete image, its
			// separator and the Delete button are disabled. getByPrimaryKey enables the button
			// again once a stored row is loaded.
			if ( IsIns( ) )
			{
				imgBtn_delete2_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( imgBtn_delete2_Enabled, 5, 0), true);
			}
			if ( IsIns( ) )
			{
				imgBtn_delete2_separator_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( imgBtn_delete2_separator_Enabled, 5, 0), true);
			}
			if ( IsIns( ) )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
			}
		}

		/// <summary>
		/// Read-only display hides the delete and navigation controls. The Enter controls are
		/// hidden only when the mode is DSP, and DisableAttributes0R26 then locks the fields.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_delete2_Visible, 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_delete2_separator_Visible, 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_delete_Visible, 5, 0), true);
			imgBtn_first_Visible = 0;
			AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_first_Visible, 5, 0), true);
			imgBtn_first_separator_Visible = 0;
			AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_first_separator_Visible, 5, 0), true);
			imgBtn_previous_Visible = 0;
			AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_previous_Visible, 5, 0), true);
			imgBtn_previous_separator_Visible = 0;
			AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_previous_separator_Visible, 5, 0), true);
			imgBtn_next_Visible = 0;
			AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_next_Visible, 5, 0), true);
			imgBtn_next_separator_Visible = 0;
			AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_next_separator_Visible, 5, 0), true);
			imgBtn_last_Visible = 0;
			AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_last_Visible, 5, 0), true);
			imgBtn_last_separator_Visible = 0;
			AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_last_separator_Visible, 5, 0), true);
			imgBtn_select_Visible = 0;
			AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_select_Visible, 5, 0), true);
			imgBtn_select_separator_Visible = 0;
			AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_select_separator_Visible, 5, 0), true);
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_delete2_Visible, 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_delete2_separator_Visible, 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_delete_Visible, 5, 0), true);
			if ( IsDsp() )
			{
				imgBtn_enter2_Visible = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_enter2_Visible, 5, 0), true);
				imgBtn_enter2_separator_Visible = 0;
				AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( imgBtn_enter2_separator_Visible, 5, 0), true);
				bttBtn_enter_Visible = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( bttBtn_enter_Visible, 5, 0), true);
			}
			DisableAttributes0R26( ) ;
		}

		protected void set_caption( )
		{
			// Only after a first Enter that passed: delete mode asks to confirm the deletion, and
			// any other mode asks to confirm the save.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					context.GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					context.GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Checks the header (its references, and that its key is new on insert and stored
		/// otherwise), then every grid row. The rows set the mode one by one, so the header's
		/// mode is put back after them.
		/// </summary>
		protected void CONFIRM_0R0( )
		{
			BeforeValidate0R26( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0R26( ) ;
				}
				else
				{
					CheckExtendedTable0R26( ) ;
					CloseExtendedTableCursors0R26( ) ;
				}
				// The key is checked after the field checks, so both kinds of error are reported
				// together: insert needs a new key, while update and delete need a stored one.
				// Example: inserting WizardId 5 with WizardRegPatronalId 1 when that pair is
				// already stored gives the duplicate-key error on WIZARDID.
				GetKey0R26( ) ;
				if ( IsIns( ) && ( RcdFound26 != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "WIZARDID");
					AnyError = 1;
					GX_FocusControl = edtWizardId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ! IsIns( ) && ( RcdFound26 == 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "WIZARDID");
					AnyError = 1;
				}
			}
			sMode26 = Gx_mode;
			// The grid rows are checked even when the header failed, so every row error shows in
			// the same response.
			CONFIRM_0R57( ) ;
			Gx_mode = sMode26;
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// Rows that pass set IsConfirmed to 1 one by one, so it is worked out again here from
			// AnyError: any error in the header or a row leaves it at 0, and the next Enter
			// validates again.
			IsConfirmed = (short)((AnyError==0) ? 1 : 0);
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
		}

		protected void CONFIRM_0R57( )
		{
			// Each of the nRC_GXsfl_61 posted rows is examined. A row with neither flag set (not
			// stored, not changed) skips validation but still has its values posted back below.
			nGXsfl_61_idx = 0;
			while ( nGXsfl_61_idx < nRC_GXsfl_61 )
			{
				ReadRow0R57( ) ;
				if ( ( nRcdExists_57 != 0 ) || ( nIsMod_57 != 0 ) )
				{
					GetKey0R57( ) ;
					// A row not marked as stored or deleted is new: its key must not exist yet, or
					// it is a duplicate.
					if ( ( nRcdExists_57 == 0 ) && ( nRcdDeleted_57 == 0 ) )
					{
						if ( RcdFound57 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate0R57( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0R57( ) ;
								CloseExtendedTableCursors0R57( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
								}
							}
						}
						else
						{
							context.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "WIZARDREGPATRONALARCHIVOID_" + sGXsfl_61_idx);
							AnyError = 1;
							GX_FocusControl = edtWizardRegPatronalArchivoId_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// A stored or deleted row must still exist. A deleted row is loaded and
						// put through its delete checks, a changed row is validated in UPD mode,
						// and an unchanged stored row needs nothing.
						if ( RcdFound57 != 0 )
						{
							if ( nRcdDeleted_57 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey0R57( ) ;
								Load0R57( ) ;
								BeforeValidate0R57( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0R57( ) ;
								}
							}
							else
							{
								if ( nIsMod_57 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0R57( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0R57( ) ;
										CloseExtendedTableCursors0R57( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( IsConfirmed, 4, 0));
										}
									}
								}
							}
						}
						else
						{
							// A missing row is an error only if it was not marked deleted; a row
							// that is both gone and deleted is left alone.
							if ( nRcdDeleted_57 == 0 )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "WIZARDREGPATRONALARCHIVOID_" + sGXsfl_61_idx);
								AnyError = 1;
								GX_FocusControl = edtWizardRegPatronalArchivoId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Each row's current values, its ZT_ originals and its three flags are written
				// back into the post, so the next request sees the same grid state.
				// ConfirmValues0R0 later copies the ZT_ originals to the Z names.
				ChangePostValue( edtWizardRegPatronalArchivoId_Internalname, StringUtil.LTrim( StringUtil.NToC( A168WizardRegPatronalArchivoId, 4, 0, context.GetLanguageProperty( "decimal_point"), "")) ) ;
				ChangePostValue( edtWizardRegPatronalArchivoTipo_Internalname, A687WizardRegPatronalArchivoTipo ) ;
				ChangePostValue( edtWizardRegPatronalArchivoBlob_Internalname, A683WizardRegPatronalArchivoBlob ) ;
				ChangePostValue( edtWizardRegPatronalArchivoRuta_Internalname, A686WizardRegPatronalArchivoRuta ) ;
				ChangePostValue( "ZT_Z168WizardRegPatronalArchivoId_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( Z168WizardRegPatronalArchivoId, 4, 0, context.GetLanguageProperty( "decimal_point"), "")) ) ;
				ChangePostValue( "ZT_Z687WizardRegPatronalArchivoTipo_"+sGXsfl_61_idx, Z687WizardRegPatronalArchivoTipo ) ;
				ChangePostValue( "ZT_Z686WizardRegPatronalArchivoRuta_"+sGXsfl_61_idx, Z686WizardRegPatronalArchivoRuta ) ;
				ChangePostValue( "nRcdDeleted_57_" + sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_57, 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
				ChangePostValue( "nRcdExists_57_" + sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( nRcdExists_57, 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
				ChangePostValue( "nIsMod_57_" + sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( nIsMod_57, 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
				// Enabled states are posted only for changed rows.
				if ( nIsMod_57 != 0 )
				{
					ChangePostValue( "WIZARDREGPATRONALARCHIVOID_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtWizardRegPatronalArchivoId_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "WIZARDREGPATRONALARCHIVOTIPO_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtWizardRegPatronalArchivoTipo_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "WIZARDREGPATRONALARCHIVOBLOB_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtWizardRegPatronalArchivoBlob_Enabled, 5, 0, ".", ""))) ;
					ChangePostValue( "WIZARDREGPATRONALARCHIVORUTA_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtWizardRegPatronalArchivoRuta_Enabled, 5, 0, ".", ""))) ;
				}
			}
		}

		protected void ResetCaption0R0( )
		{
		}

		protected void ZM0R26( short GX_JID )
		{
			// JID 0 or 1 fills the Z originals from what was read. Outside insert mode they come
			// from the T000R5 buffer, so getByPrimaryKey calls this after that cursor ran and
			// before it copies the buffer into the A fields. In insert mode they come from the A
			// fields about to be saved.
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z114WizardRegPatronalCod = T000R5_A114WizardRegPatronalCod[0];
					Z11RazonSocialID = T000R5_A11RazonSocialID[0];
				}
				else
				{
					Z114WizardRegPatronalCod = A114WizardRegPatronalCod;
					Z11RazonSocialID = A11RazonSocialID;
				}
			}
			// JID -1 makes every Z equal its A field, as Load0R26 does after reading a row, so the
			// concurrency check compares against the values just shown.
			if ( GX_JID == -1 )
			{
				Z36WizardRegPatronalId = A36WizardRegPatronalId;
				Z114WizardRegPatronalCod = A114WizardRegPatronalCod;
				Z18WizardId = A18WizardId;
				Z11RazonSocialID = A11RazonSocialID;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
			// The Delete image is disabled only in insert mode and the Enter image only in display
			// mode. Every other mode enables both, so a later mode change can enable them again.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				imgBtn_delete2_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( imgBtn_delete2_Enabled, 5, 0), true);
			}
			else
			{
				imgBtn_delete2_Enabled = 1;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( imgBtn_delete2_Enabled, 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( imgBtn_enter2_Enabled, 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( imgBtn_enter2_Enabled, 5, 0), true);
			}
		}

		protected void Load0R26( )
		{
			/* Using cursor T000R8 */
			pr_default.execute(6, new Object[] {A18WizardId, A36WizardRegPatronalId});
			// Any status other than 101 counts as a row found; a miss leaves RcdFound26 and the
			// fields as they were.
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound26 = 1;
				A114WizardRegPatronalCod = T000R8_A114WizardRegPatronalCod[0];
				AssignAttri("", false, "A114WizardRegPatronalCod", A114WizardRegPatronalCod);
				A11RazonSocialID = T000R8_A11RazonSocialID[0];
				AssignAttri("", false, "A11RazonSocialID", StringUtil.LTrimStr( A11RazonSocialID, 15, 0));
				ZM0R26( -1) ;
			}
			pr_default.close(6);
			OnLoadActions0R26( ) ;
		}

		protected void OnLoadActions0R26( )
		{
		}

		protected void CheckExtendedTable0R26( )
		{
			nIsDirty_26 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using cursor T000R6 */
			pr_default.execute(4, new Object[] {A18WizardId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				context.GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Wizard", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "WIZARDID");
				AnyError = 1;
				GX_FocusControl = edtWizardId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(4);
			/* Using cursor T000R7 */
			pr_default.execute(5, new Object[] {A11RazonSocialID});
			if ( (pr_default.getStatus(5) == 101) )
			{
				context.GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Razon Social", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "RAZONSOCIALID");
				AnyError = 1;
				GX_FocusControl = edtRazonSocialID_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(5);
		}

		protected void CloseExtendedTableCursors0R26( )
		{
			// Closes the same two cursors that CheckExtendedTable0R26 uses, whichever path the
			// checks took.
			pr_default.close(4);
			pr_default.close(5);
		}

		/// <summary>
		/// Only checks that the key is stored (T000R11), setting RcdFound26.
		/// </summary>
		protected void GetKey0R26( )
		{
			/* Using cursor T000R11 */
			pr_default.execute(9, new Object[] {A18WizardId, A36WizardRegPatronalId});
			// Used by CONFIRM_0R0 and getEqualNoModal; unlike getByPrimaryKey, it copies no column
			// into the fields.
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound26 = 1;
			}
			else
			{
				RcdFound26 = 0;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Loads the registration by its key (T000R5) and takes its values as the Z originals; the
		/// grid then shows its stored rows. The buttons follow the mode, and in DSP or DLT mode the
		/// fields are disabled.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000R5 */
			pr_default.execute(3, new Object[] {A18WizardId, A36WizardRegPatronalId});
			// ZM0R26(1) runs before the A fields are overwritten and reads the same buffer, so the
			// Z originals become the stored code and RazonSocialID.
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0R26( 1) ;
				RcdFound26 = 1;
				A36WizardRegPatronalId = T000R5_A36WizardRegPatronalId[0];
				AssignAttri("", false, "A36WizardRegPatronalId", StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0));
				A114WizardRegPatronalCod = T000R5_A114WizardRegPatronalCod[0];
				AssignAttri("", false, "A114WizardRegPatronalCod", A114WizardRegPatronalCod);
				A18WizardId = T000R5_A18WizardId[0];
				AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
				A11RazonSocialID = T000R5_A11RazonSocialID[0];
				AssignAttri("", false, "A11RazonSocialID", StringUtil.LTrimStr( A11RazonSocialID, 15, 0));
				Z18WizardId = A18WizardId;
				Z36WizardRegPatronalId = A36WizardRegPatronalId;
				// Load0R26 reads the row again through T000R8, and its ZM0R26(-1) then sets every
				// Z from the A fields.
				Load0R26( ) ;
			}
			else
			{
				// With no row found, the typed key stays on screen and only the non-key fields are
				// cleared.
				RcdFound26 = 0;
				InitializeNonKey0R26( ) ;
			}
			standaloneModal( ) ;
			// disable_std_buttons may have disabled Delete for the insert mode the request came in.
			if ( ! IsIns( ) )
			{
				bttBtn_delete_Enabled = 1;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( bttBtn_delete_Enabled, 5, 0), true);
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0R26( ) ;
			}
			nKeyPressed = 1;
			// The cursor stays open until every column has been copied from its buffer.
			pr_default.close(3);
		}

		/// <summary>
		/// The registration after the key on screen (T000R12), into the key fields.
		/// </summary>
		protected void move_next( )
		{
			// RcdFound26 is reset first, so a miss reads as "no records" and the key on screen
			// stays as it was.
			RcdFound26 = 0;
			/* Using cursor T000R12 */
			pr_default.execute(10, new Object[] {A18WizardId, A36WizardRegPatronalId});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound26 = 1;
				A18WizardId = T000R12_A18WizardId[0];
				AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
				A36WizardRegPatronalId = T000R12_A36WizardRegPatronalId[0];
				AssignAttri("", false, "A36WizardRegPatronalId", StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0));
			}
			pr_default.close(10);
		}

		protected void move_previous( )
		{
			RcdFound26 = 0;
			/* Using cursor T000R13 */
			pr_default.execute(11, new Object[] {A18WizardId, A36WizardRegPatronalId});
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound26 = 1;
				A18WizardId = T000R13_A18WizardId[0];
				AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
				A36WizardRegPatronalId = T000R13_A36WizardRegPatronalId[0];
				AssignAttri("", false, "A36WizardRegPatronalId", StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0));
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Outside insert mode the stored row is read again (T000R4) and compared with the Z
		/// originals drawn with the form: a changed code or RazonSocialID, or a row gone, refuses
		/// the save.
		/// </summary>
		protected void CheckOptimisticConcurrency0R26( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000R4 */
				pr_default.execute(2, new Object[] {A18WizardId, A36WizardRegPatronalId});
				// Status 103 is reported as a lock. Status 101 (the row is gone) or a differing
				// field is reported as a change. Example: with code "A1" drawn with the form and
				// "B2" now stored, the comparison differs, both values are logged, and
				// RecordWasChanged stops the save.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WizardRegPatronal"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z114WizardRegPatronalCod, T000R4_A114WizardRegPatronalCod[0]) != 0 ) || ( Z11RazonSocialID != T000R4_A11RazonSocialID[0] ) )
					{
						if ( StringUtil.StrCmp(Z114WizardRegPatronalCod, T000R4_A114WizardRegPatronalCod[0]) != 0 )
						{
							GXUtil.WriteLog("wizardregpatronal:[seudo value changed for attri]"+"WizardRegPatronalCod");
							GXUtil.WriteLogRaw("Old: ",Z114WizardRegPatronalCod);
							GXUtil.WriteLogRaw("Current: ",T000R4_A114WizardRegPatronalCod[0]);
						}
						if ( Z11RazonSocialID != T000R4_A11RazonSocialID[0] )
						{
							GXUtil.WriteLog("wizardregpatronal:[seudo value changed for attri]"+"RazonSocialID");
							GXUtil.WriteLogRaw("Old: ",Z11RazonSocialID);
							GXUtil.WriteLogRaw("Current: ",T000R4_A11RazonSocialID[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WizardRegPatronal"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Inserts the registration (T000R14), then its grid rows; EndLevel0R26 commits all of it
		/// or none.
		/// </summary>
		protected void Insert0R26( )
		{
			BeforeValidate0R26( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0R26( ) ;
			}
			if ( AnyError == 0 )
			{
				// In insert mode ZM0R26(0) copies the A fields into the Z originals before the
				// insert.
				ZM0R26( 0) ;
				CheckOptimisticConcurrency0R26( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0R26( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0R26( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000R14 */
							pr_default.execute(12, new Object[] {A36WizardRegPatronalId, A114WizardRegPatronalCod, A18WizardId, A11RazonSocialID});
							pr_default.close(12);
							// The cache for WizardRegPatronal is marked as changed right after the
							// statement, before its status is checked.
							dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronal");
							// Status 1 from the insert is reported as a duplicate key; the grid
							// rows are processed only when the header row went in.
							if ( (pr_default.getStatus(12) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								ProcessLevel0R26( ) ;
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption0R0( ) ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a concurrency error the stored values are loaded again.
					Load0R26( ) ;
				}
				// EndLevel0R26 runs on success and on failure alike, once validation has passed.
				EndLevel0R26( ) ;
			}
			// The reference cursors are closed even when validation failed early.
			CloseExtendedTableCursors0R26( ) ;
		}

		/// <summary>
		/// Updates the registration (T000R15) after the concurrency check, then its grid rows, and
		/// reads it back so that the Z originals are the stored values.
		/// </summary>
		protected void Update0R26( )
		{
			BeforeValidate0R26( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0R26( ) ;
			}
			if ( AnyError == 0 )
			{
				// Unlike in insert, the Z originals are not refreshed first. They are still the
				// values posted with the form, so a change made by someone else since the form was
				// drawn is caught here.
				CheckOptimisticConcurrency0R26( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0R26( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0R26( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000R15 */
							pr_default.execute(13, new Object[] {A114WizardRegPatronalCod, A11RazonSocialID, A18WizardId, A36WizardRegPatronalId});
							pr_default.close(13);
							dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronal");
							// A lock status sets AnyError, so the check after DeferredUpdate0R26
							// skips the grid rows and also adds the unexpected-error message.
							if ( (pr_default.getStatus(13) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WizardRegPatronal"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0R26( ) ;
							if ( AnyError == 0 )
							{
								ProcessLevel0R26( ) ;
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
									ResetCaption0R0( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0R26( ) ;
				if ( AnyError == 0 )
				{
					getByPrimaryKey( ) ;
				}
			}
			CloseExtendedTableCursors0R26( ) ;
		}

		protected void DeferredUpdate0R26( )
		{
			/* The registration has no blob, so nothing is written after the update. */
		}

		/// <summary>
		/// Deletes the registration's file rows (T000R24, then Delete0R57 each) and the
		/// registration (T000R16); EndLevel0R26 commits all of it or none.
		/// </summary>
		protected void Delete0R26( )
		{
			BeforeValidate0R26( ) ;
			if ( AnyError == 0 )
			{
				// Only the concurrency check comes before the delete; the foreign-key checks are
				// not run.
				CheckOptimisticConcurrency0R26( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0R26( ) ;
				AfterConfirm0R26( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0R26( ) ;
					if ( AnyError == 0 )
					{
						// The child rows go first, each reloaded by key and then deleted. The loop
						// stops at the first error, and the header row is then not deleted.
						ScanStart0R57( ) ;
						while ( ( RcdFound57 != 0 ) && ( AnyError == 0 ) )
						{
							getByPrimaryKey0R57( ) ;
							Delete0R57( ) ;
							ScanNext0R57( ) ;
						}
						ScanEnd0R57( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000R16 */
							pr_default.execute(14, new Object[] {A18WizardId, A36WizardRegPatronalId});
							pr_default.close(14);
							dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronal");
							endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
							endTrnMsgCod = "SuccessfullyDeleted";
							ResetCaption0R0( ) ;
						}
					}
				}
			}
			// EndLevel0R26 runs with the mode forced to DLT, and the mode in place before is
			// restored afterwards.
			sMode26 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0R26( ) ;
			Gx_mode = sMode26;
		}

		protected void OnDeleteControls0R26( )
		{
			// Only the button states are refreshed; nothing else is checked before a delete.
			standaloneModal( ) ;
		}

		/// <summary>
		/// Keeps, after a save, each grid row's ZT_ originals under its Z name, the values that
		/// previous() gives.
		/// </summary>
		protected void ConfirmValues0R0( )
		{
			nGXsfl_61_idx = 0;
			while ( nGXsfl_61_idx < nRC_GXsfl_61 )
			{
				// The index is raised before it is used, so rows are numbered from 1 and padded to
				// four digits: with nRC_GXsfl_61 = 3, the suffixes are "0001", "0002" and "0003".
				nGXsfl_61_idx = nGXsfl_61_idx+1;
				sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_61_idx, 4, 0), 4, "0");
				ChangePostValue( "Z168WizardRegPatronalArchivoId_"+sGXsfl_61_idx, cgiGet( "ZT_Z168WizardRegPatronalArchivoId_"+sGXsfl_61_idx)) ;
				ChangePostValue( "Z687WizardRegPatronalArchivoTipo_"+sGXsfl_61_idx, cgiGet( "ZT_Z687WizardRegPatronalArchivoTipo_"+sGXsfl_61_idx)) ;
				ChangePostValue( "Z686WizardRegPatronalArchivoRuta_"+sGXsfl_61_idx, cgiGet( "ZT_Z686WizardRegPatronalArchivoRuta_"+sGXsfl_61_idx)) ;
			}
		}

		protected void InitAll0R26( )
		{
			// The keys are zeroed first; InitializeNonKey0R26 then sets RazonSocialID to 0 and the
			// code to an empty string.
			A18WizardId = 0;
			AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
			A36WizardRegPatronalId = 0;
			AssignAttri("", false, "A36WizardRegPatronalId", StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0));
			InitializeNonKey0R26( ) ;
		}

		protected void InitializeNonKey0R26( )
		{
			A11RazonSocialID = 0;
			AssignAttri("", false, "A11RazonSocialID", StringUtil.LTrimStr( A11RazonSocialID, 15, 0));
			A114WizardRegPatronalCod = "";
			AssignAttri("", false, "A114WizardRegPatronalCod", A114WizardRegPatronalCod);
		}

		protected void enableDisable( )
		{
		}

	}

}
