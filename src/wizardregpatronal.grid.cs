/*
 * Handles the nested grid 61, whose rows sit under the header key A18WizardId and
 * A36WizardRegPatronalId. On a post, ProcessNestedLevel0R57 reads each row back from its hidden
 * fields and picks insert, update or delete from the row's flags. Each chosen action then runs
 * through empty rule hooks, a concurrency check and a cursor on pr_default. EndLevel0R26 then
 * commits or rolls back the whole unit, depending on AnyError. LoadRows0R57 and SendRow0R57 draw
 * the rows and write the same hidden fields back for the next post. All methods share the current
 * row's A values and Z originals, Gx_mode, AnyError and nGXsfl_61_idx. SubsflControlProps_6157
 * must rename the controls for the current index before any cell is read or sent.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
public partial class wizardregpatronal : GXHttpHandler, IRequiresSessionState
{
	/// <summary>
	/// Reads the nRC_GXsfl_61 posted rows one by one and picks an action for each from its flags
	/// and a key lookup. Once AnyError is set, later rows still get read, but their writes are
	/// skipped, because every write step checks AnyError first. Example: flags exists 1, mod 1,
	/// deleted 0 with the key found give UPD. Flags exists 0, deleted 0 give INS.
	/// </summary>
	protected void ProcessNestedLevel0R57( )
    {
       // Starts at 0 because ReadRow0R57 raises the index before reading, so the first row read is
       // 0001.
       nGXsfl_61_idx = 0;
       while ( nGXsfl_61_idx < nRC_GXsfl_61 )
       {
          ReadRow0R57( ) ;
          // A row that is neither stored nor modified is a blank row the user never touched, and
          // it is skipped.
          if ( ( nRcdExists_57 != 0 ) || ( nIsMod_57 != 0 ) )
          {
             standaloneNotModal0R57( ) ;
             // Only checks whether the row's three-part key is in the table and sets RcdFound57;
             // no values are loaded.
             GetKey0R57( ) ;
             // A row not yet stored and not ticked for delete is inserted. If its key already
             // exists, the insert reports it as a duplicate.
             if ( ( nRcdExists_57 == 0 ) && ( nRcdDeleted_57 == 0 ) )
             {
                Gx_mode = "INS";
                AssignAttri("", false, "Gx_mode", Gx_mode);
                /* Insert record */
                Insert0R57( ) ;
             }
             else
             {
                if ( RcdFound57 != 0 )
                {
                   // A delete needs both flags. A new row that is ticked for delete, whose key
                   // happens to exist, is neither deleted nor updated.
                   if ( ( nRcdDeleted_57 != 0 ) && ( nRcdExists_57 != 0 ) )
                   {
                      Gx_mode = "DLT";
                      AssignAttri("", false, "Gx_mode", Gx_mode);
                      /* Delete record */
                      Delete0R57( ) ;
                   }
                   else
                   {
                      if ( nRcdExists_57 != 0 )
                      {
                         Gx_mode = "UPD";
                         AssignAttri("", false, "Gx_mode", Gx_mode);
                         /* Update record */
                         Update0R57( ) ;
                      }
                   }
                }
                else
                {
                   // The row was posted as stored but its key is gone from the table. Unless it
                   // was ticked for delete, this is reported as deleted elsewhere, and focus goes
                   // to its id cell.
                   if ( nRcdDeleted_57 == 0 )
                   {
                      GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "WIZARDREGPATRONALARCHIVOID_" + sGXsfl_61_idx);
                      AnyError = 1;
                      GX_FocusControl = edtWizardRegPatronalArchivoId_Internalname;
                      AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                   }
                }
             }
          }
          // Writes the row's values back under the names ReadRow0R57 reads, so a later read of
          // this row sees them as they stand after processing. For example, after an update these
          // are the Z originals that getByPrimaryKey0R57 re-read.
          ChangePostValue( edtWizardRegPatronalArchivoId_Internalname, StringUtil.LTrim( StringUtil.NToC( A168WizardRegPatronalArchivoId, 4, 0, context.GetLanguageProperty( "decimal_point"), "")) ) ;
          ChangePostValue( edtWizardRegPatronalArchivoTipo_Internalname, A687WizardRegPatronalArchivoTipo) ;
          ChangePostValue( edtWizardRegPatronalArchivoBlob_Internalname, A683WizardRegPatronalArchivoBlob) ;
          ChangePostValue( edtWizardRegPatronalArchivoRuta_Internalname, A686WizardRegPatronalArchivoRuta) ;
          ChangePostValue( "ZT_Z168WizardRegPatronalArchivoId_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( Z168WizardRegPatronalArchivoId, 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
          ChangePostValue( "ZT_Z687WizardRegPatronalArchivoTipo_"+sGXsfl_61_idx, Z687WizardRegPatronalArchivoTipo) ;
          ChangePostValue( "ZT_Z686WizardRegPatronalArchivoRuta_"+sGXsfl_61_idx, Z686WizardRegPatronalArchivoRuta) ;
          ChangePostValue( "nRcdDeleted_57_" + sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_57, 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
          ChangePostValue( "nRcdExists_57_" + sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( nRcdExists_57, 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
          ChangePostValue( "nIsMod_57_" + sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( nIsMod_57, 4, 0, context.GetLanguageProperty( "decimal_point"), ""))) ;
          // Enabled states are written back only for rows the user modified.
          if ( nIsMod_57 != 0 )
          {
             ChangePostValue( "WIZARDREGPATRONALARCHIVOID_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtWizardRegPatronalArchivoId_Enabled, 5, 0, ".", ""))) ;
             ChangePostValue( "WIZARDREGPATRONALARCHIVOTIPO_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtWizardRegPatronalArchivoTipo_Enabled, 5, 0, ".", ""))) ;
             ChangePostValue( "WIZARDREGPATRONALARCHIVOBLOB_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtWizardRegPatronalArchivoBlob_Enabled, 5, 0, ".", ""))) ;
             ChangePostValue( "WIZARDREGPATRONALARCHIVORUTA_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtWizardRegPatronalArchivoRuta_Enabled, 5, 0, ".", ""))) ;
          }
       }
       // Clears the last row's values and flags so they do not carry over into the header level.
       InitAll0R57( ) ;
       nRcdExists_57 = 0;
       nIsMod_57 = 0;
       nRcdDeleted_57 = 0;
    }

    /// <summary>
    /// Saves Gx_mode because row processing sets it to INS, UPD or DLT for each row. Restoring it
    /// keeps the header's mode for what follows.
    /// </summary>
    protected void ProcessLevel0R26( )
    {
       /* Save parent mode. */
       sMode26 = Gx_mode;
       ProcessNestedLevel0R57( ) ;
       /* Restore parent mode. */
       Gx_mode = sMode26;
       AssignAttri("", false, "Gx_mode", Gx_mode);
    }

    /// <summary>
    /// Ends the header level. Cursors 3, 1 and 0 are closed either way, and cursor 2 only outside
    /// insert mode. The whole unit is then committed when AnyError is 0, or rolled back otherwise,
    /// so one failed row undoes every row and the header.
    /// </summary>
    protected void EndLevel0R26( )
    {
       if ( ! IsIns( ) )
       {
          pr_default.close(2);
       }
       if ( AnyError == 0 )
       {
          // BeforeComplete0R26 runs only when no error so far. If it sets AnyError, the commit
          // below becomes a rollback.
          BeforeComplete0R26( ) ;
       }
       if ( AnyError == 0 )
       {
          pr_default.close(3);
          pr_default.close(1);
          pr_default.close(0);
          context.CommitDataStores("wizardregpatronal",pr_default);
          // The commit can itself raise AnyError. Then ConfirmValues0R0 is skipped, but trnEnded
          // is still set.
          if ( AnyError == 0 )
          {
             /* Save values for previous() function. */
             ConfirmValues0R0( ) ;
          }
          trnEnded = 1;
       }
       else
       {
          pr_default.close(3);
          pr_default.close(1);
          pr_default.close(0);
          context.RollbackDataStores("wizardregpatronal",pr_default);
       }
       IsModified = 0;
       // On any error, context.wjLoc is emptied and nUserReturn is set to 0, the same as at row
       // level in EndLevel0R57.
       if ( AnyError != 0 )
       {
          context.wjLoc = "";
          context.nUserReturn = 0;
       }
    }

    /// <summary>
    /// Opens cursor 15 and loads the first header key pair. RcdFound26 tells the caller whether
    /// there was one, with status 101 read as no row. Callers go on with ScanNext0R26, which reads
    /// from the same cursor, and finish with ScanEnd0R26, which closes it.
    /// </summary>
    public void ScanStart0R26( )
    {
       /* Scan By routine */
       /* Using cursor T000R17 */
       pr_default.execute(15);
       RcdFound26 = 0;
       if ( (pr_default.getStatus(15) != 101) )
       {
          RcdFound26 = 1;
          A18WizardId = T000R17_A18WizardId[0];
          AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
          A36WizardRegPatronalId = T000R17_A36WizardRegPatronalId[0];
          AssignAttri("", false, "A36WizardRegPatronalId", StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0));
       }
    }

    protected void ScanNext0R26( )
    {
       /* Scan next routine */
       pr_default.readNext(15);
       RcdFound26 = 0;
       if ( (pr_default.getStatus(15) != 101) )
       {
          RcdFound26 = 1;
          A18WizardId = T000R17_A18WizardId[0];
          AssignAttri("", false, "A18WizardId", StringUtil.LTrimStr( A18WizardId, 15, 0));
          A36WizardRegPatronalId = T000R17_A36WizardRegPatronalId[0];
          AssignAttri("", false, "A36WizardRegPatronalId", StringUtil.LTrimStr( A36WizardRegPatronalId, 15, 0));
       }
    }

    protected void ScanEnd0R26( )
    {
       pr_default.close(15);
    }

    /// <summary>
    /// The header rule hooks are empty. Of them, only BeforeComplete0R26 is called in this code, by
    /// EndLevel0R26, and AnyError is checked right after it.
    /// </summary>
    protected void AfterConfirm0R26( )
    {
       /* After Confirm Rules */
    }

    protected void BeforeInsert0R26( )
    {
       /* Before Insert Rules */
    }

    protected void BeforeUpdate0R26( )
    {
       /* Before Update Rules */
    }

    protected void BeforeDelete0R26( )
    {
       /* Before Delete Rules */
    }

    protected void BeforeComplete0R26( )
    {
       /* Before Complete Rules */
    }

    protected void BeforeValidate0R26( )
    {
       /* Before Validate Rules */
    }

    /// <summary>
    /// Disables the four header fields. Unlike the row variant, it always sends the Enabled
    /// property to the client.
    /// </summary>
    protected void DisableAttributes0R26( )
    {
       edtWizardId_Enabled = 0;
       AssignProp("", false, edtWizardId_Internalname, "Enabled", StringUtil.LTrimStr( edtWizardId_Enabled, 5, 0), true);
       edtWizardRegPatronalId_Enabled = 0;
       AssignProp("", false, edtWizardRegPatronalId_Internalname, "Enabled", StringUtil.LTrimStr( edtWizardRegPatronalId_Enabled, 5, 0), true);
       edtRazonSocialID_Enabled = 0;
       AssignProp("", false, edtRazonSocialID_Internalname, "Enabled", StringUtil.LTrimStr( edtRazonSocialID_Enabled, 5, 0), true);
       edtWizardRegPatronalCod_Enabled = 0;
       AssignProp("", false, edtWizardRegPatronalCod_Internalname, "Enabled", StringUtil.LTrimStr( edtWizardRegPatronalCod_Enabled, 5, 0), true);
    }

    /// <summary>
    /// Fills the Z originals that CheckOptimisticConcurrency0R57 compares with the stored row. For
    /// GX_JID 4 or 0, only tipo and ruta are set: from cursor T000R3's buffer outside insert mode,
    /// or from the current A values in insert mode. For -4, every row value is copied from A, as
    /// Load0R57 does after reading.
    /// </summary>
    protected void ZM0R57( short GX_JID )
    {
       if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
       {
          if ( ! IsIns( ) )
          {
             Z687WizardRegPatronalArchivoTipo = T000R3_A687WizardRegPatronalArchivoTipo[0];
             Z686WizardRegPatronalArchivoRuta = T000R3_A686WizardRegPatronalArchivoRuta[0];
          }
          else
          {
             Z687WizardRegPatronalArchivoTipo = A687WizardRegPatronalArchivoTipo;
             Z686WizardRegPatronalArchivoRuta = A686WizardRegPatronalArchivoRuta;
          }
       }
       if ( GX_JID == -4 )
       {
          Z18WizardId = A18WizardId;
          Z36WizardRegPatronalId = A36WizardRegPatronalId;
          Z168WizardRegPatronalArchivoId = A168WizardRegPatronalArchivoId;
          Z687WizardRegPatronalArchivoTipo = A687WizardRegPatronalArchivoTipo;
          Z683WizardRegPatronalArchivoBlob = A683WizardRegPatronalArchivoBlob;
          Z686WizardRegPatronalArchivoRuta = A686WizardRegPatronalArchivoRuta;
          Z684WizardRegPatronalArchivoExt = A684WizardRegPatronalArchivoExt;
          Z685WizardRegPatronalArchivoNom = A685WizardRegPatronalArchivoNom;
       }
    }

    protected void standaloneNotModal0R57( )
    {
    }

    /// <summary>
    /// The id cell is part of the row's key, so it is editable only in insert mode. The Enabled
    /// property is sent to the client only when the grid is not refreshing.
    /// </summary>
    protected void standaloneModal0R57( )
    {
       if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
       {
          edtWizardRegPatronalArchivoId_Enabled = 0;
          AssignProp("", false, edtWizardRegPatronalArchivoId_Internalname, "Enabled", StringUtil.LTrimStr( edtWizardRegPatronalArchivoId_Enabled, 5, 0), !bGXsfl_61_Refreshing);
       }
       else
       {
          edtWizardRegPatronalArchivoId_Enabled = 1;
          AssignProp("", false, edtWizardRegPatronalArchivoId_Internalname, "Enabled", StringUtil.LTrimStr( edtWizardRegPatronalArchivoId_Enabled, 5, 0), !bGXsfl_61_Refreshing);
       }
    }

    /// <summary>
    /// Reads the row by its three-part key through cursor 16 and copies the stored values. The blob
    /// cell gets the stored file's URL, with its name and type taken from the Nom and Ext columns,
    /// and ZM0R57(-4) then copies everything into the Z originals. When no row is found, RcdFound57
    /// keeps whatever value it had.
    /// </summary>
    protected void Load0R57( )
    {
       /* Using cursor T000R18 */
       pr_default.execute(16, new Object[] {A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId});
       if ( (pr_default.getStatus(16) != 101) )
       {
          RcdFound57 = 1;
          A687WizardRegPatronalArchivoTipo = T000R18_A687WizardRegPatronalArchivoTipo[0];
          A686WizardRegPatronalArchivoRuta = T000R18_A686WizardRegPatronalArchivoRuta[0];
          A684WizardRegPatronalArchivoExt = T000R18_A684WizardRegPatronalArchivoExt[0];
          edtWizardRegPatronalArchivoBlob_Filetype = A684WizardRegPatronalArchivoExt;
          AssignProp("", false, edtWizardRegPatronalArchivoBlob_Internalname, "Filetype", edtWizardRegPatronalArchivoBlob_Filetype, !bGXsfl_61_Refreshing);
          A685WizardRegPatronalArchivoNom = T000R18_A685WizardRegPatronalArchivoNom[0];
          edtWizardRegPatronalArchivoBlob_Filename = A685WizardRegPatronalArchivoNom;
          A683WizardRegPatronalArchivoBlob = T000R18_A683WizardRegPatronalArchivoBlob[0];
          AssignProp("", false, edtWizardRegPatronalArchivoBlob_Internalname, "URL", context.PathToRelativeUrl( A683WizardRegPatronalArchivoBlob), !bGXsfl_61_Refreshing);
          ZM0R57( -4) ;
       }
       pr_default.close(16);
       OnLoadActions0R57( ) ;
    }

    protected void OnLoadActions0R57( )
    {
    }

    /// <summary>
    /// Zeroes nIsDirty_57. Because Update0R57 calls this first, only the posted nIsMod_57 then
    /// decides whether an update writes anything.
    /// </summary>
    protected void CheckExtendedTable0R57( )
    {
       nIsDirty_57 = 0;
       Gx_BScreen = 1;
       standaloneModal0R57( ) ;
    }

    protected void CloseExtendedTableCursors0R57( )
    {
    }

    protected void enableDisable0R57( )
    {
    }

    protected void GetKey0R57( )
    {
       pr_default.execute(17, new Object[] {A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId});
       if ( (pr_default.getStatus(17) != 101) )
       {
          RcdFound57 = 1;
       }
       else
       {
          RcdFound57 = 0;
       }
       pr_default.close(17);
    }

    /// <summary>
    /// Reads the row through cursor 1 (T000R3). ZM0R57(4) runs before InitializeNonKey0R57 clears
    /// the A values, so outside insert mode the Z originals come from the fresh read. The mode is
    /// switched to DSP around standaloneModal0R57 and Load0R57 so the loaded row's id cell is
    /// disabled, then it is restored. Cursor 1 is closed whether or not the row was found.
    /// </summary>
    protected void getByPrimaryKey0R57( )
    {
       /* Using cursor T000R3 */
       pr_default.execute(1, new Object[] {A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId});
       if ( (pr_default.getStatus(1) != 101) )
       {
          ZM0R57( 4) ;
          RcdFound57 = 1;
          InitializeNonKey0R57( ) ;
          A168WizardRegPatronalArchivoId = T000R3_A168WizardRegPatronalArchivoId[0];
          A687WizardRegPatronalArchivoTipo = T000R3_A687WizardRegPatronalArchivoTipo[0];
          A686WizardRegPatronalArchivoRuta = T000R3_A686WizardRegPatronalArchivoRuta[0];
          A684WizardRegPatronalArchivoExt = T000R3_A684WizardRegPatronalArchivoExt[0];
          edtWizardRegPatronalArchivoBlob_Filetype = A684WizardRegPatronalArchivoExt;
          AssignProp("", false, edtWizardRegPatronalArchivoBlob_Internalname, "Filetype", edtWizardRegPatronalArchivoBlob_Filetype, !bGXsfl_61_Refreshing);
          A685WizardRegPatronalArchivoNom = T000R3_A685WizardRegPatronalArchivoNom[0];
          edtWizardRegPatronalArchivoBlob_Filename = A685WizardRegPatronalArchivoNom;
          A683WizardRegPatronalArchivoBlob = T000R3_A683WizardRegPatronalArchivoBlob[0];
          AssignProp("", false, edtWizardRegPatronalArchivoBlob_Internalname, "URL", context.PathToRelativeUrl( A683WizardRegPatronalArchivoBlob), !bGXsfl_61_Refreshing);
          Z18WizardId = A18WizardId;
          Z36WizardRegPatronalId = A36WizardRegPatronalId;
          Z168WizardRegPatronalArchivoId = A168WizardRegPatronalArchivoId;
          sMode57 = Gx_mode;
          Gx_mode = "DSP";
          AssignAttri("", false, "Gx_mode", Gx_mode);
          standaloneModal0R57( ) ;
          Load0R57( ) ;
          Gx_mode = sMode57;
          AssignAttri("", false, "Gx_mode", Gx_mode);
       }
       else
       {
          // On a miss, the values are cleared but the Z originals are left unchanged.
          RcdFound57 = 0;
          InitializeNonKey0R57( ) ;
          sMode57 = Gx_mode;
          Gx_mode = "DSP";
          AssignAttri("", false, "Gx_mode", Gx_mode);
          standaloneModal0R57( ) ;
          Gx_mode = sMode57;
          AssignAttri("", false, "Gx_mode", Gx_mode);
       }
       // In display or delete mode, every cell of the row is disabled.
       if ( IsDsp( ) || IsDlt( ) )
       {
          DisableAttributes0R57( ) ;
       }
       pr_default.close(1);
    }

    /// <summary>
    /// Reads grid row nGXsfl_61_idx + 1 from the post and makes it the current row: its cells, its
    /// ZT_ originals and its state flags. A newly uploaded file replaces the row's file; without
    /// one the row keeps the file it had, posted in its _gxBlob field. The file's name and
    /// extension are kept for Insert0R57 and Update0R57.
    /// </summary>
    protected void ReadRow0R57( )
    {
       nGXsfl_61_idx = nGXsfl_61_idx+1;
       // The index is padded to four digits. Row 7 becomes "0007", the suffix of every control and
       // hidden field name of that row.
       sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_61_idx, 4, 0), 4, "0");
       // Must run before any cgiGet below, because it renames the cell controls for this index.
       SubsflControlProps_6157( ) ;
       // Ids outside -9999 to 9999 are rejected. For example, "12345" adds GXM_badnum for that
       // row's id, sets AnyError, and makes the id 0 so it still fits the short.
       if ( ( ( context.localUtil.CToN( cgiGet( edtWizardRegPatronalArchivoId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < -9999) ) || ( ( context.localUtil.CToN( cgiGet( edtWizardRegPatronalArchivoId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > 9999) ) )
       {
          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "WIZARDREGPATRONALARCHIVOID_" + sGXsfl_61_idx);
          AnyError = 1;
          GX_FocusControl = edtWizardRegPatronalArchivoId_Internalname;
          wbErr = true;
          A168WizardRegPatronalArchivoId = 0;
       }
       else
       {
          A168WizardRegPatronalArchivoId = (short)(context.localUtil.CToN( cgiGet( edtWizardRegPatronalArchivoId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
       }
       A687WizardRegPatronalArchivoTipo = cgiGet( edtWizardRegPatronalArchivoTipo_Internalname);
       A683WizardRegPatronalArchivoBlob = cgiGet( edtWizardRegPatronalArchivoBlob_Internalname);
       if ( String.IsNullOrEmpty(StringUtil.RTrim( A683WizardRegPatronalArchivoBlob)) )
       {
          A683WizardRegPatronalArchivoBlob = cgiGet( "WIZARDREGPATRONALARCHIVOBLOB_" + sGXsfl_61_idx + "_gxBlob");
       }
       gxblobfileaux.Source = A683WizardRegPatronalArchivoBlob;
       edtWizardRegPatronalArchivoBlob_Filename = gxblobfileaux.GetName();
       edtWizardRegPatronalArchivoBlob_Filetype = gxblobfileaux.GetExtension();
       A686WizardRegPatronalArchivoRuta = cgiGet( edtWizardRegPatronalArchivoRuta_Internalname);
       Z168WizardRegPatronalArchivoId = (short)(context.localUtil.CToN( cgiGet( "ZT_Z168WizardRegPatronalArchivoId_"+sGXsfl_61_idx), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
       Z687WizardRegPatronalArchivoTipo = cgiGet( "ZT_Z687WizardRegPatronalArchivoTipo_"+sGXsfl_61_idx);
       Z686WizardRegPatronalArchivoRuta = cgiGet( "ZT_Z686WizardRegPatronalArchivoRuta_"+sGXsfl_61_idx);
       // The three flags come from hidden fields written by SendRow0R57 or by ChangePostValue in
       // ProcessNestedLevel0R57. A ticked delete checkbox posts into nRcdDeleted_57.
       nRcdDeleted_57 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_57_"+sGXsfl_61_idx), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
       nRcdExists_57 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_57_"+sGXsfl_61_idx), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
       nIsMod_57 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_57_"+sGXsfl_61_idx), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
    }

    /// <summary>
    /// Draws the rows of grid 61, editable but in display and delete mode. After a record was
    /// loaded or saved they are its stored rows; otherwise the posted rows come back as they
    /// were, untouched blank ones left out. Blank rows for new files follow, except in display
    /// and delete mode.
    /// </summary>
    protected void LoadRows0R57( )
    {
       // Tipo, blob and ruta start editable. The id cell's state is set per row by
       // standaloneModal0R57.
       edtWizardRegPatronalArchivoTipo_Enabled = 1;
       edtWizardRegPatronalArchivoBlob_Enabled = 1;
       edtWizardRegPatronalArchivoRuta_Enabled = 1;
       sMode57 = Gx_mode;
       nGXsfl_61_idx = 0;
       // With nKeyPressed 1 and no error, rows come fresh from the table. Cursor 22 lists the ids
       // for the header key, and getByPrimaryKey0R57 reads each row in full.
       if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
       {
          ScanStart0R57( ) ;
          while ( RcdFound57 != 0 )
          {
             getByPrimaryKey0R57( ) ;
             // Loaded rows are marked stored, unmodified and not deleted, so an untouched row is
             // skipped on the next post.
             nRcdExists_57 = 1;
             nIsMod_57 = 0;
             nRcdDeleted_57 = 0;
             AddRow0R57( ) ;
             ScanNext0R57( ) ;
          }
          ScanEnd0R57( ) ;
       }
       else
       {
          while ( nGXsfl_61_idx < nRC_GXsfl_61 )
          {
             ReadRow0R57( ) ;
             if ( ( nRcdExists_57 != 0 ) || ( nIsMod_57 != 0 ) )
             {
                // The mode is set only so standaloneModal0R57 enables the id cell for new rows and
                // disables it for stored ones, then it is restored.
                Gx_mode = ((nRcdExists_57==0) ? "INS" : "UPD");
                standaloneModal0R57( ) ;
                Gx_mode = sMode57;
                SendRow0R57( ) ;
             }
          }
       }
       // Blank rows continue the index after every posted row, skipped ones included. With rows
       // 0001 and 0002 sent, 0003 skipped and nBlankRcdUsr57 at 2, the blanks are 0004 and 0005.
       if ( ! IsDsp( ) && ! IsDlt( ) )
       {
          nBlankRcdCount57 = nBlankRcdUsr57;
          while ( nBlankRcdCount57 > 0 )
          {
             Gx_mode = "INS";
             standaloneModal0R57( ) ;
             Gx_mode = sMode57;
             InitAll0R57( ) ;
             nRcdExists_57 = 0;
             nIsMod_57 = 0;
             nRcdDeleted_57 = 0;
             AddRow0R57( ) ;
             nBlankRcdCount57 = (short)(nBlankRcdCount57-1);
          }
       }
    }

    /// <summary>
    /// Moves to the next index, renames the controls for it, and sends the current values as that
    /// row.
    /// </summary>
    protected void AddRow0R57( )
    {
       nGXsfl_61_idx = nGXsfl_61_idx+1;
       sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_61_idx, 4, 0), 4, "0");
       SubsflControlProps_6157( ) ;
       SendRow0R57( ) ;
    }

    /// <summary>
    /// Adds the current row to the grid: its four cells, the delete mark, and the hidden fields
    /// that ReadRow0R57 reads back. A change to any cell sets the row's nIsMod.
    /// </summary>
    protected void SendRow0R57( )
    {
       Gridwizardregpatronal_archivoRow = new GXWebRow();
       // TempTags is shared by all four cells, so a change to any of them marks the row modified
       // for ProcessNestedLevel0R57.
       TempTags = " onchange=\"this.form['nIsMod_57_" + sGXsfl_61_idx + "'].value=1\"";
       Gridwizardregpatronal_archivoRow.AddColumnProperties("edit", new Object[] {edtWizardRegPatronalArchivoId_Internalname, StringUtil.LTrimStr( A168WizardRegPatronalArchivoId, 4, 0), TempTags, edtWizardRegPatronalArchivoId_Enabled});
       Gridwizardregpatronal_archivoRow.AddColumnProperties("edit", new Object[] {edtWizardRegPatronalArchivoTipo_Internalname, A687WizardRegPatronalArchivoTipo, TempTags, edtWizardRegPatronalArchivoTipo_Enabled});
       Gridwizardregpatronal_archivoRow.AddColumnProperties("blob", new Object[] {edtWizardRegPatronalArchivoBlob_Internalname, context.PathToRelativeUrl( A683WizardRegPatronalArchivoBlob), TempTags, edtWizardRegPatronalArchivoBlob_Enabled});
       Gridwizardregpatronal_archivoRow.AddColumnProperties("edit", new Object[] {edtWizardRegPatronalArchivoRuta_Internalname, A686WizardRegPatronalArchivoRuta, TempTags, edtWizardRegPatronalArchivoRuta_Enabled});
       // The delete checkbox follows the tipo cell's Enabled value, so it is disabled whenever
       // DisableAttributes0R57 has run.
       Gridwizardregpatronal_archivoRow.AddColumnProperties("check", new Object[] {"nRcdDeleted_57_"+sGXsfl_61_idx, (nRcdDeleted_57!=0), edtWizardRegPatronalArchivoTipo_Enabled});
       Gridwizardregpatronal_archivoRow.AddColumnProperties("hidden", new Object[] {"ZT_Z168WizardRegPatronalArchivoId_"+sGXsfl_61_idx, StringUtil.LTrimStr( Z168WizardRegPatronalArchivoId, 4, 0)});
       Gridwizardregpatronal_archivoRow.AddColumnProperties("hidden", new Object[] {"ZT_Z687WizardRegPatronalArchivoTipo_"+sGXsfl_61_idx, Z687WizardRegPatronalArchivoTipo});
       Gridwizardregpatronal_archivoRow.AddColumnProperties("hidden", new Object[] {"ZT_Z686WizardRegPatronalArchivoRuta_"+sGXsfl_61_idx, Z686WizardRegPatronalArchivoRuta});
       Gridwizardregpatronal_archivoRow.AddColumnProperties("hidden", new Object[] {"nRcdExists_57_"+sGXsfl_61_idx, StringUtil.LTrimStr( nRcdExists_57, 4, 0)});
       Gridwizardregpatronal_archivoRow.AddColumnProperties("hidden", new Object[] {"nIsMod_57_"+sGXsfl_61_idx, StringUtil.LTrimStr( nIsMod_57, 4, 0)});
       // Keeps the stored file path in the post, so ReadRow0R57 can fall back to it when no new
       // file is uploaded.
       Gridwizardregpatronal_archivoRow.AddColumnProperties("hidden", new Object[] {"WIZARDREGPATRONALARCHIVOBLOB_" + sGXsfl_61_idx + "_gxBlob", A683WizardRegPatronalArchivoBlob});
       Gridwizardregpatronal_archivoContainer.AddRow(Gridwizardregpatronal_archivoRow);
    }

    /// <summary>
    /// Answers a new blank row of grid 61 at the posted index, editable as a new row unless the
    /// posted mode is display or delete.
    /// </summary>
    protected void gxnrGridwizardregpatronal_archivo_newrow( )
    {
       SubsflControlProps_6157( ) ;
       sMode57 = Gx_mode;
       // The mode is set to INS only so standaloneModal0R57 makes the id cell editable. The posted
       // mode is restored before the display and delete check.
       Gx_mode = "INS";
       standaloneModal0R57( ) ;
       Gx_mode = sMode57;
       if ( IsDsp( ) || IsDlt( ) )
       {
          DisableAttributes0R57( ) ;
       }
       InitAll0R57( ) ;
       nRcdExists_57 = 0;
       nIsMod_57 = 0;
       nRcdDeleted_57 = 0;
       SendRow0R57( ) ;
       // The grid container is written out as script source into the response.
       AddString( Gridwizardregpatronal_archivoContainer.ToJavascriptSource( )) ;
    }

    /// <summary>
    /// Unlike InitializeNonKey0R57, this also clears the id and the Z originals, leaving a fully
    /// blank row with nothing to compare against.
    /// </summary>
    protected void InitAll0R57( )
    {
       A168WizardRegPatronalArchivoId = 0;
       Z168WizardRegPatronalArchivoId = 0;
       Z687WizardRegPatronalArchivoTipo = "";
       Z686WizardRegPatronalArchivoRuta = "";
       InitializeNonKey0R57( ) ;
    }

    /// <summary>
    /// Clears the row's values but not its Z originals, which getByPrimaryKey0R57 has just set.
    /// </summary>
    protected void InitializeNonKey0R57( )
    {
       A687WizardRegPatronalArchivoTipo = "";
       A683WizardRegPatronalArchivoBlob = "";
       A686WizardRegPatronalArchivoRuta = "";
       A684WizardRegPatronalArchivoExt = "";
       A685WizardRegPatronalArchivoNom = "";
    }

    /// <summary>
    /// Outside insert mode, reads the stored row through cursor 0 (T000R2). Status 103 is reported
    /// as locked. Status 101, meaning the row is gone, or a tipo or ruta that differs from its Z
    /// original, is reported as changed, and each differing column is logged. Example: Z tipo "A"
    /// against stored "B" logs both values and sets AnyError. The blob, Ext and Nom columns are not
    /// compared. Cursor 0 stays open until EndLevel0R57.
    /// </summary>
    protected void CheckOptimisticConcurrency0R57( )
    {
       if ( ! IsIns( ) )
       {
          /* Using cursor T000R2 */
          pr_default.execute(0, new Object[] {A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId});
          if ( (pr_default.getStatus(0) == 103) )
          {
             GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WizardRegPatronalArchivo"}), "RecordIsLocked", 1, "");
             AnyError = 1;
          }
          else
          {
             if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z687WizardRegPatronalArchivoTipo, T000R2_A687WizardRegPatronalArchivoTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z686WizardRegPatronalArchivoRuta, T000R2_A686WizardRegPatronalArchivoRuta[0]) != 0 ) )
             {
                if ( StringUtil.StrCmp(Z687WizardRegPatronalArchivoTipo, T000R2_A687WizardRegPatronalArchivoTipo[0]) != 0 )
                {
                   GXUtil.WriteLog("wizardregpatronal:[seudo value changed for attri]"+"WizardRegPatronalArchivoTipo");
                   GXUtil.WriteLogRaw("Old: ",Z687WizardRegPatronalArchivoTipo);
                   GXUtil.WriteLogRaw("Current: ",T000R2_A687WizardRegPatronalArchivoTipo[0]);
                }
                if ( StringUtil.StrCmp(Z686WizardRegPatronalArchivoRuta, T000R2_A686WizardRegPatronalArchivoRuta[0]) != 0 )
                {
                   GXUtil.WriteLog("wizardregpatronal:[seudo value changed for attri]"+"WizardRegPatronalArchivoRuta");
                   GXUtil.WriteLogRaw("Old: ",Z686WizardRegPatronalArchivoRuta);
                   GXUtil.WriteLogRaw("Current: ",T000R2_A686WizardRegPatronalArchivoRuta[0]);
                }
                GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"WizardRegPatronalArchivo"}), "RecordWasChanged", 1, "");
                AnyError = 1;
             }
          }
       }
    }

    /// <summary>
    /// Runs the insert steps in order, each only while AnyError is 0. In INS mode, ZM0R57(0) sets
    /// the Z originals from the values being written, and the concurrency check does nothing.
    /// Cursor 18 then writes all eight columns.
    /// </summary>
    protected void Insert0R57( )
    {
       BeforeValidate0R57( ) ;
       if ( AnyError == 0 )
       {
          CheckExtendedTable0R57( ) ;
       }
       if ( AnyError == 0 )
       {
          ZM0R57( 0) ;
          CheckOptimisticConcurrency0R57( ) ;
          if ( AnyError == 0 )
          {
             AfterConfirm0R57( ) ;
             if ( AnyError == 0 )
             {
                BeforeInsert0R57( ) ;
                if ( AnyError == 0 )
                {
                   // Ext and Nom are the name and extension that ReadRow0R57 took from the
                   // uploaded or kept file path.
                   A684WizardRegPatronalArchivoExt = edtWizardRegPatronalArchivoBlob_Filetype;
                   AssignAttri("", false, "A684WizardRegPatronalArchivoExt", A684WizardRegPatronalArchivoExt);
                   A685WizardRegPatronalArchivoNom = edtWizardRegPatronalArchivoBlob_Filename;
                   AssignAttri("", false, "A685WizardRegPatronalArchivoNom", A685WizardRegPatronalArchivoNom);
                   pr_default.execute(18, new Object[] {A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId, A687WizardRegPatronalArchivoTipo, A683WizardRegPatronalArchivoBlob, A686WizardRegPatronalArchivoRuta, A684WizardRegPatronalArchivoExt, A685WizardRegPatronalArchivoNom});
                   pr_default.close(18);
                   // The cache for this table is marked updated right after the write.
                   dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronalArchivo");
                   // Status 1 from the insert is reported as a duplicate primary key.
                   if ( (pr_default.getStatus(18) == 1) )
                   {
                      GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                      AnyError = 1;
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
             // After a concurrency error, the stored values are read back into the row.
             Load0R57( ) ;
          }
          EndLevel0R57( ) ;
       }
       CloseExtendedTableCursors0R57( ) ;
    }

    /// <summary>
    /// Writes only when nIsMod_57 is set, since CheckExtendedTable0R57 has just zeroed nIsDirty_57.
    /// A stored row ProcessNestedLevel0R57 chose for UPD but posted unmodified writes nothing.
    /// Cursor 19 writes tipo, ruta, Ext and Nom by key. The blob follows separately in
    /// DeferredUpdate0R57.
    /// </summary>
    protected void Update0R57( )
    {
       BeforeValidate0R57( ) ;
       if ( AnyError == 0 )
       {
          CheckExtendedTable0R57( ) ;
       }
       if ( ( nIsMod_57 != 0 ) || ( nIsDirty_57 != 0 ) )
       {
          if ( AnyError == 0 )
          {
             CheckOptimisticConcurrency0R57( ) ;
             if ( AnyError == 0 )
             {
                AfterConfirm0R57( ) ;
                if ( AnyError == 0 )
                {
                   BeforeUpdate0R57( ) ;
                   if ( AnyError == 0 )
                   {
                      A684WizardRegPatronalArchivoExt = edtWizardRegPatronalArchivoBlob_Filetype;
                      AssignAttri("", false, "A684WizardRegPatronalArchivoExt", A684WizardRegPatronalArchivoExt);
                      A685WizardRegPatronalArchivoNom = edtWizardRegPatronalArchivoBlob_Filename;
                      AssignAttri("", false, "A685WizardRegPatronalArchivoNom", A685WizardRegPatronalArchivoNom);
                      pr_default.execute(19, new Object[] {A687WizardRegPatronalArchivoTipo, A686WizardRegPatronalArchivoRuta, A684WizardRegPatronalArchivoExt, A685WizardRegPatronalArchivoNom, A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId});
                      pr_default.close(19);
                      dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronalArchivo");
                      // A locked row sets AnyError. DeferredUpdate0R57 then writes nothing, and
                      // the unexpected-error message below is added as well.
                      if ( (pr_default.getStatus(19) == 103) )
                      {
                         GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"WizardRegPatronalArchivo"}), "RecordIsLocked", 1, "");
                         AnyError = 1;
                      }
                      DeferredUpdate0R57( ) ;
                      if ( AnyError == 0 )
                      {
                         if ( AnyError == 0 )
                         {
                            // Re-reads the saved row, so the A values and Z originals written back
                            // to the post match the table.
                            getByPrimaryKey0R57( ) ;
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
             EndLevel0R57( ) ;
          }
       }
       CloseExtendedTableCursors0R57( ) ;
    }

    /// <summary>
    /// Writes the blob column on its own through cursor 20, keyed by the three-part key, and only
    /// when no error has occurred.
    /// </summary>
    protected void DeferredUpdate0R57( )
    {
       if ( AnyError == 0 )
       {
          pr_default.execute(20, new Object[] {A683WizardRegPatronalArchivoBlob, A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId});
          pr_default.close(20);
          dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronalArchivo");
       }
    }

    /// <summary>
    /// Checks the stored row against the Z originals before deleting it through cursor 21. The mode
    /// is already DLT, so the saved and restored mode below stays DLT, and EndLevel0R57 closes
    /// cursor 0 on that basis.
    /// </summary>
    protected void Delete0R57( )
    {
       Gx_mode = "DLT";
       AssignAttri("", false, "Gx_mode", Gx_mode);
       BeforeValidate0R57( ) ;
       if ( AnyError == 0 )
       {
          CheckOptimisticConcurrency0R57( ) ;
       }
       if ( AnyError == 0 )
       {
          // OnDeleteControls0R57 only reruns standaloneModal0R57, which disables the id cell in
          // this mode.
          OnDeleteControls0R57( ) ;
          AfterConfirm0R57( ) ;
          if ( AnyError == 0 )
          {
             BeforeDelete0R57( ) ;
             if ( AnyError == 0 )
             {
                pr_default.execute(21, new Object[] {A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId});
                pr_default.close(21);
                dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronalArchivo");
                if ( AnyError != 0 )
                {
                   GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                   AnyError = 1;
                }
             }
          }
       }
       sMode57 = Gx_mode;
       Gx_mode = "DLT";
       AssignAttri("", false, "Gx_mode", Gx_mode);
       EndLevel0R57( ) ;
       Gx_mode = sMode57;
       AssignAttri("", false, "Gx_mode", Gx_mode);
    }

    protected void OnDeleteControls0R57( )
    {
       standaloneModal0R57( ) ;
    }

    /// <summary>
    /// Closes cursor 0, which CheckOptimisticConcurrency0R57 opens outside insert mode. Nothing is
    /// committed here; EndLevel0R26 commits all rows together.
    /// </summary>
    protected void EndLevel0R57( )
    {
       if ( ! IsIns( ) )
       {
          pr_default.close(0);
       }
       if ( AnyError != 0 )
       {
          context.wjLoc = "";
          context.nUserReturn = 0;
       }
    }

    /// <summary>
    /// Opens cursor 22 over the ids for the current header key and loads only the first id.
    /// RcdFound57 drives LoadRows0R57's loop, which ends with ScanEnd0R57.
    /// </summary>
    public void ScanStart0R57( )
    {
       /* Scan By routine */
       pr_default.execute(22, new Object[] {A18WizardId, A36WizardRegPatronalId});
       RcdFound57 = 0;
       if ( (pr_default.getStatus(22) != 101) )
       {
          RcdFound57 = 1;
          A168WizardRegPatronalArchivoId = T000R24_A168WizardRegPatronalArchivoId[0];
       }
    }

    protected void ScanNext0R57( )
    {
       /* Scan next routine */
       pr_default.readNext(22);
       RcdFound57 = 0;
       if ( (pr_default.getStatus(22) != 101) )
       {
          RcdFound57 = 1;
          A168WizardRegPatronalArchivoId = T000R24_A168WizardRegPatronalArchivoId[0];
       }
    }

    protected void ScanEnd0R57( )
    {
       pr_default.close(22);
    }

    /// <summary>
    /// The row rule hooks are empty. Insert0R57, Update0R57 and Delete0R57 check AnyError right
    /// after each one, so a rule that sets it stops the write.
    /// </summary>
    protected void AfterConfirm0R57( )
    {
       /* After Confirm Rules */
    }

    protected void BeforeInsert0R57( )
    {
       /* Before Insert Rules */
    }

    protected void BeforeUpdate0R57( )
    {
       /* Before Update Rules */
    }

    protected void BeforeDelete0R57( )
    {
       /* Before Delete Rules */
    }

    protected void BeforeComplete0R57( )
    {
       /* Before Complete Rules */
    }

    protected void BeforeValidate0R57( )
    {
       /* Before Validate Rules */
    }

    /// <summary>
    /// Disables all four cells of the current row. It is used for rows shown in display or delete
    /// mode.
    /// </summary>
    protected void DisableAttributes0R57( )
    {
       edtWizardRegPatronalArchivoId_Enabled = 0;
       AssignProp("", false, edtWizardRegPatronalArchivoId_Internalname, "Enabled", StringUtil.LTrimStr( edtWizardRegPatronalArchivoId_Enabled, 5, 0), !bGXsfl_61_Refreshing);
       edtWizardRegPatronalArchivoTipo_Enabled = 0;
       AssignProp("", false, edtWizardRegPatronalArchivoTipo_Internalname, "Enabled", StringUtil.LTrimStr( edtWizardRegPatronalArchivoTipo_Enabled, 5, 0), !bGXsfl_61_Refreshing);
       edtWizardRegPatronalArchivoBlob_Enabled = 0;
       AssignProp("", false, edtWizardRegPatronalArchivoBlob_Internalname, "Enabled", StringUtil.LTrimStr( edtWizardRegPatronalArchivoBlob_Enabled, 5, 0), !bGXsfl_61_Refreshing);
       edtWizardRegPatronalArchivoRuta_Enabled = 0;
       AssignProp("", false, edtWizardRegPatronalArchivoRuta_Internalname, "Enabled", StringUtil.LTrimStr( edtWizardRegPatronalArchivoRuta_Enabled, 5, 0), !bGXsfl_61_Refreshing);
    }

    protected void send_integrity_lvl_hashes0R57( )
    {
    }

    protected void send_integrity_lvl_hashes0R26( )
    {
    }

    /// <summary>
    /// Names the four cell controls for the current index. Row 7 gets
    /// "WIZARDREGPATRONALARCHIVOID_0007" and so on, matching the ZT_ and flag field suffixes.
    /// </summary>
    protected void SubsflControlProps_6157( )
    {
       edtWizardRegPatronalArchivoId_Internalname = "WIZARDREGPATRONALARCHIVOID_"+sGXsfl_61_idx;
       edtWizardRegPatronalArchivoTipo_Internalname = "WIZARDREGPATRONALARCHIVOTIPO_"+sGXsfl_61_idx;
       edtWizardRegPatronalArchivoBlob_Internalname = "WIZARDREGPATRONALARCHIVOBLOB_"+sGXsfl_61_idx;
       edtWizardRegPatronalArchivoRuta_Internalname = "WIZARDREGPATRONALARCHIVORUTA_"+sGXsfl_61_idx;
    }
}
}
