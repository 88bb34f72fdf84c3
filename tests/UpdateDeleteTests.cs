/*
 * Drives the registration form through the Browser helper against a test database. It checks that
 * an update writes only the changed fields and file rows, and that a delete asks first and then
 * removes the registration's files with it. It also checks that a record changed in the database
 * after the page was drawn is refused. The constructor resets and reseeds the database before each
 * test.
 */
using Xunit;

namespace WizardRegPatronal.Tests
{
   /// <summary>
   /// The shared "db" collection keeps these tests from running in parallel with other tests in
   /// that collection.
   /// </summary>
   [Collection( "db" )]
   public class UpdateDeleteTests
   {
      /// <summary>
      /// Ordering by the registration keys and then by file id lists the files of registration (1,
      /// 5) first and the file of (2, 3) last.
      /// </summary>
      const string Files = "SELECT WizardRegPatronalArchivoId, WizardRegPatronalArchivoTipo, WizardRegPatronalArchivoBlob, WizardRegPatronalArchivoRuta, WizardRegPatronalArchivoExt, WizardRegPatronalArchivoNom FROM WizardRegPatronalArchivo ORDER BY WizardId, WizardRegPatronalId, 1";

      public UpdateDeleteTests( )
      {
         Db.Reset();
         // The single file of registration (2, 3) is a control that every test expects to stay
         // unchanged.
         Db.Exec( "INSERT INTO WizardRegPatronal VALUES (1, 5, 'C15', 10), (2, 3, 'C23', 10);" +
            "INSERT INTO WizardRegPatronalArchivo VALUES (1, 5, 1, 'pdf', X'68656C6C6F', '/a', 'pdf', 'informe'), (1, 5, 2, 'img', X'6F6C64', '/b', 'png', 'foto'), (1, 5, 3, 'txt', X'6B656570', '/c', 'txt', 'nota'), (2, 3, 1, 'pdf', X'6F74686572', '/d', 'pdf', 'otro');" );
      }

      [Fact]
      public void UpdateStoresExactlyTheChangedFieldsAndRows( )
      {
         var browser = new Browser();
         // Grid fields carry a row suffix: rows 0001 and 0002 are flagged with nIsMod, row 0003
         // with nRcdDeleted, and row 0004 brings the new id 4.
         Page confirm = browser.Press( browser.Load( 1, 5 ), "EENTER.", "WIZARDREGPATRONALCOD=NEW", "RAZONSOCIALID=20",
            "WIZARDREGPATRONALARCHIVOTIPO_0001=doc", "nIsMod_57_0001=1",
            "WIZARDREGPATRONALARCHIVOBLOB_0002=@nueva.jpg:new bytes", "nIsMod_57_0002=1",
            "nRcdDeleted_57_0003=1",
            "WIZARDREGPATRONALARCHIVOID_0004=4", "WIZARDREGPATRONALARCHIVOTIPO_0004=xml", "WIZARDREGPATRONALARCHIVORUTA_0004=/e", "nIsMod_57_0004=1" );
         // The first Enter only asks for confirmation; the second one saves.
         Assert.Equal( "Please confirm the data, then press Enter again", confirm.Messages );
         Assert.Equal( "UPD", confirm["Mode"] );
         Page saved = browser.Press( confirm, "EENTER." );
         Assert.Equal( "Data has been successfully updated.", saved.Messages );
         Assert.Equal( "UPD", saved["Mode"] );
         Assert.Equal( "NEW", saved["Z114WizardRegPatronalCod"] );
         Assert.Equal( "1,5,NEW,20;2,3,C23,10", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );
         // Row 2 takes its extension and name from the uploaded nueva.jpg, row 3 is gone, and row
         // 4's unposted blob, extension and name stay empty.
         Assert.Equal( "1,doc,hello,/a,pdf,informe;2,img,new bytes,/b,jpg,nueva;4,xml,,/e,,;1,pdf,other,/d,pdf,otro", Db.Rows( Files ) );
      }

      [Fact]
      public void DeleteAsksThenRemovesTheRegistrationWithItsFiles( )
      {
         var browser = new Browser();
         Page asked = browser.Press( browser.Load( 1, 5 ), "EDELETE." );
         Assert.Equal( "Confirm the deletion, then press Enter", asked.Messages );
         Assert.Equal( "DLT", asked["Mode"] );
         Assert.Contains( "name=\"WIZARDREGPATRONALCOD\" value=\"C15\" readonly", asked.Html );
         // The files are still present after the first press, so nothing is removed until Enter
         // confirms.
         Assert.Equal( "1,pdf,hello,/a,pdf,informe;2,img,old,/b,png,foto;3,txt,keep,/c,txt,nota;1,pdf,other,/d,pdf,otro", Db.Rows( Files ) );
         Page deleted = browser.Press( asked, "EENTER." );
         Assert.Equal( "Data has been successfully deleted.", deleted.Messages );
         // After deleting, the form returns to insert mode with a zeroed key.
         Assert.Equal( "INS", deleted["Mode"] );
         Assert.Equal( "0", deleted["WIZARDID"] );
         Assert.Equal( "2,3,C23,10", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );
         Assert.Equal( "1,pdf,other,/d,pdf,otro", Db.Rows( Files ) );
      }

      [Fact]
      public void ARegistrationChangedElsewhereAfterDrawingIsRefused( )
      {
         var browser = new Browser();
         Page confirm = browser.Press( browser.Load( 1, 5 ), "EENTER.", "WIZARDREGPATRONALCOD=MINE", "WIZARDREGPATRONALARCHIVOTIPO_0001=doc", "nIsMod_57_0001=1" );
         // Changing the row directly after the confirmation page was drawn stands for an edit made
         // elsewhere.
         Db.Exec( "UPDATE WizardRegPatronal SET RazonSocialID = 20 WHERE WizardId = 1" );
         Page refused = browser.Press( confirm, "EENTER." );
         Assert.Equal( "WizardRegPatronal was changed", refused.Messages );
         // Neither MINE nor the file-type change was stored; only the outside change to
         // RazonSocialID remains.
         Assert.Equal( "1,5,C15,20;2,3,C23,10", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );
         Assert.StartsWith( "1,pdf,", Db.Rows( Files ) );
      }
   }
}
