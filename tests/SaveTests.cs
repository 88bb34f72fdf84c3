/*
 * Tests of saving a registration with its file rows by pressing Enter on the form. The first press
 * only checks and asks for confirmation, the second stores. Each test starts from a reset
 * database.
 */
using GeneXus.Programs;
using Xunit;

namespace WizardRegPatronal.Tests
{
   [Collection( "db" )]
   public class SaveTests
   {
      static readonly string[] NewRegistration = {
         "WIZARDID=1", "WIZARDREGPATRONALID=5", "RAZONSOCIALID=10", "WIZARDREGPATRONALCOD=ABC",
         "WIZARDREGPATRONALARCHIVOID_0001=1", "WIZARDREGPATRONALARCHIVOTIPO_0001=pdf", "WIZARDREGPATRONALARCHIVOBLOB_0001=@informe.pdf:hello", "WIZARDREGPATRONALARCHIVORUTA_0001=/a", "nIsMod_57_0001=1",
         "WIZARDREGPATRONALARCHIVOID_0002=2", "WIZARDREGPATRONALARCHIVOTIPO_0002=img", "WIZARDREGPATRONALARCHIVOBLOB_0002=@foto.png:pixels", "WIZARDREGPATRONALARCHIVORUTA_0002=/b", "nIsMod_57_0002=1" };

      public SaveTests( )
      {
         Db.Reset();
      }

      /// <summary>
      /// Changes are added after the base fields. Press applies them in order, so a change
      /// overrides the base value of the same name.
      /// </summary>
      static string[] With( params string[] changes )
      {
         var all = new System.Collections.Generic.List<string>( NewRegistration );
         all.AddRange( changes );
         return all.ToArray();
      }

      [Fact]
      public void TwoPressesOfEnterConfirmThenSaveTheRegistrationWithItsFiles( )
      {
         var browser = new Browser();
         Page confirm = browser.Press( browser.Get( new wizardregpatronal(), "" ), "EENTER.", NewRegistration );
         Assert.Equal( "Please confirm the data, then press Enter again", confirm.Messages );
         Assert.Equal( "1", confirm["IsConfirmed"] );
         Assert.Equal( "pdf", confirm["WIZARDREGPATRONALARCHIVOTIPO_0001"] );
         Assert.Equal( "", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );

         Page saved = browser.Press( confirm, "EENTER." );
         Assert.Equal( "Data has been successfully added.", saved.Messages );
         Assert.Equal( "INS", saved["Mode"] );
         // After the save the form is blank again in insert mode, with WIZARDID shown as 0.
         Assert.Equal( "0", saved["WIZARDID"] );
         Assert.Equal( "", saved["WIZARDREGPATRONALCOD"] );
         Assert.Equal( "1,5,ABC,10", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );
         // Extension and name come from the uploaded file's name: informe.pdf gives pdf and
         // informe.
         Assert.Equal( "1,pdf,hello,/a,pdf,informe;2,img,pixels,/b,png,foto", Db.Rows( "SELECT WizardRegPatronalArchivoId, WizardRegPatronalArchivoTipo, WizardRegPatronalArchivoBlob, WizardRegPatronalArchivoRuta, WizardRegPatronalArchivoExt, WizardRegPatronalArchivoNom FROM WizardRegPatronalArchivo ORDER BY 1" ) );
      }

      [Theory]
      [InlineData( "WIZARDID=9", "No matching 'Wizard'.", "WIZARDID", "9" )]
      [InlineData( "RAZONSOCIALID=99", "No matching 'Razon Social'.", "RAZONSOCIALID", "99" )]
      [InlineData( "WIZARDID=2", "Record already exists", "WIZARDID", "2" )]
      [InlineData( "WIZARDID=-1", "Invalid number", "WIZARDID", "0" )]
      [InlineData( "WIZARDREGPATRONALID=1234567890123456", "Invalid number", "WIZARDREGPATRONALID", "0" )]
      [InlineData( "WIZARDREGPATRONALARCHIVOID_0002=99999", "Invalid number", "WIZARDREGPATRONALARCHIVOID_0002", "0" )]
      public void AFailedCheckShowsItsMessageAndStoresNothing( string change, string message, string field, string shown )
      {
         // This existing row with WizardId 2 and id 5 makes the WIZARDID=2 case collide with it.
         Db.Exec( "INSERT INTO WizardRegPatronal VALUES (2, 5, 'OLD', 20)" );
         var browser = new Browser();
         Page page = browser.Press( browser.Get( new wizardregpatronal(), "" ), "EENTER.", With( change ) );
         Assert.Contains( message, page.Messages );
         // A number that fails its check is shown as 0. Examples are -1, a 16-digit id and a file
         // id of 99999.
         Assert.Equal( shown, page[field] );
         Assert.Equal( "0", page["IsConfirmed"] );
         // IsConfirmed is back to 0, so this press is again a first press, and a first press never
         // stores.
         page = browser.Press( page, "EENTER." );
         Assert.Equal( "2,5,OLD,20", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );
         Assert.Equal( "", Db.Rows( "SELECT * FROM WizardRegPatronalArchivo" ) );
      }

      [Fact]
      public void AFileRowThatFailsOnSaveUndoesTheWholeSave( )
      {
         var browser = new Browser();
         // File row 2 reuses id 1. It passes the confirm step, but the save fails, and neither the
         // header nor file row 1 stays stored.
         Page confirm = browser.Press( browser.Get( new wizardregpatronal(), "" ), "EENTER.", With( "WIZARDREGPATRONALARCHIVOID_0002=1" ) );
         Assert.Equal( "1", confirm["IsConfirmed"] );
         Page page = browser.Press( confirm, "EENTER." );
         Assert.Contains( "Record already exists", page.Messages );
         Assert.Equal( "", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );
         Assert.Equal( "", Db.Rows( "SELECT * FROM WizardRegPatronalArchivo" ) );
      }
   }
}
