/*
 * Checks that a blank GET opens the form in insert mode, with its fields, blank grid rows and
 * disabled delete buttons.
 */
using GeneXus.Programs;
using Xunit;

namespace WizardRegPatronal.Tests
{
   [Collection( "db" )]
   public class FormTests
   {
      public FormTests( )
      {
         Db.Reset();
      }

      [Fact]
      public void BlankFormOpensInInsertModeWithItsFieldsBlankRowsAndNoDelete( )
      {
         Page page = new Browser().Get( new wizardregpatronal(), "" );
         Assert.Equal( "INS", page["Mode"] );
         foreach ( string field in new[] { "WIZARDID", "WIZARDREGPATRONALID", "RAZONSOCIALID", "WIZARDREGPATRONALCOD" } )
            Assert.Contains( "name=\"" + field + "\"", page.Html );
         // The file grid starts with five blank rows. The last one, suffixed 0005, is not yet in
         // the database.
         Assert.Equal( "5", page["nRC_GXsfl_61"] );
         Assert.Equal( "0", page["nRcdExists_57_0005"] );
         // Both delete buttons are drawn disabled, since there is nothing to delete in insert
         // mode.
         Assert.Contains( "id=\"BTN_DELETE\" name=\"_EventName\" value=\"EDELETE.\" disabled", page.Html );
         Assert.Contains( "id=\"BTN_DELETE2\" name=\"_EventName\" value=\"EDELETE.\" disabled", page.Html );
      }
   }
}
