/*
 * Tests of the page's AJAX entry points: lookups of a related record, field validations, blank
 * grid rows, posted events, and calls made without the page's session cookie. Each test runs the
 * wizardregpatronal handler in-process through Browser, chooses the entry point by its query
 * string, and reads the answer's JSON or HTML. The database is reset and holds one stored
 * registration before each test.
 */
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Programs;
using Xunit;

namespace WizardRegPatronal.Tests
{
   /// <summary>
   /// xUnit runs tests that share a collection one at a time, so these classes never reset the
   /// shared database file under each other.
   /// </summary>
   [Collection( "db" )]
   public class AjaxTests
   {
      readonly Browser browser = new Browser();

      public AjaxTests( )
      {
         // The stored row's columns are WizardId, WizardRegPatronalId, Cod and RazonSocialId, as
         // the save test below shows with 2,1,AJX,20.
         Db.Reset();
         Db.Exec( "INSERT INTO WizardRegPatronal VALUES (1, 5, 'C15', 10)" );
         // This first GET gives the shared browser its GX_SESSION_ID cookie. The stranger test
         // below shows that a browser without it gets 403 and an empty answer.
         browser.Get( new wizardregpatronal(), "" );
      }

      /// <summary>
      /// A new registration in insert mode whose Enter event is posted. With confirmed "0" it stops
      /// at the confirm step, and with "1" it saves.
      /// </summary>
      static Dictionary<string, string> NewRegistration( string confirmed )
      {
         return new Dictionary<string, string> { { "WIZARDID", "2" }, { "WIZARDREGPATRONALID", "1" }, { "RAZONSOCIALID", "20" }, { "WIZARDREGPATRONALCOD", "AJX" }, { "Mode", "INS" }, { "IsConfirmed", confirmed }, { "_EventName", "EENTER." } };
      }

      [Fact]
      public void LoadOfAWizardAnswersItOrThatItIsMissing( )
      {
         // The number after gxLoad_ picks the lookup, 2 for Wizard and 3 for Razon Social below,
         // and the next value is the key. Wizard 1 exists after Db.Reset, and 9 gives a
         // ForeignKeyNotFound error tied to WIZARDID.
         Assert.Equal( "{\"values\":{\"A18WizardId\":\"1\"},\"props\":{},\"messages\":[],\"redirect\":null}", browser.Get( new wizardregpatronal(), "gxajaxExecAct_gxLoad_2,1" ).Html );
         Assert.Contains( "\"messages\":[{\"id\":\"ForeignKeyNotFound\",\"text\":\"No matching 'Wizard'.\",\"type\":1,\"att\":\"WIZARDID\"}]", browser.Get( new wizardregpatronal(), "gxajaxExecAct_gxLoad_2,9" ).Html );
      }

      [Fact]
      public void LoadOfARazonSocialAnswersItOrThatItIsMissing( )
      {
         Assert.Contains( "\"values\":{\"A11RazonSocialID\":\"20\"},\"props\":{},\"messages\":[]", browser.Get( new wizardregpatronal(), "gxajaxExecAct_gxLoad_3,20" ).Html );
         Assert.Contains( "No matching 'Razon Social'.", browser.Get( new wizardregpatronal(), "gxajaxExecAct_gxLoad_3,99" ).Html );
      }

      [Fact]
      public void DyncallRunsOnlyThisFormsFieldValidations( )
      {
         // dyncall names one validation and passes the value. Razon Social 10 exists and answers
         // no messages, while 9 and 99 are missing.
         Assert.Contains( "\"text\":\"No matching 'Wizard'.\"", browser.Get( new wizardregpatronal(), "dyncall,Valid_Wizardid,9" ).Html );
         Assert.Contains( "\"messages\":[]", browser.Get( new wizardregpatronal(), "dyncall,Valid_Razonsocialid,10" ).Html );
         Assert.Contains( "\"text\":\"No matching 'Razon Social'.\"", browser.Get( new wizardregpatronal(), "dyncall,Valid_Razonsocialid,99" ).Html );
         Assert.Equal( "", browser.Get( new wizardregpatronal(), "dyncall,cleanup" ).Html );
      }

      [Fact]
      public void NewRowAnswersABlankRowAtTheGivenIndexForTheGivenMode( )
      {
         // Suffix 0004 goes into every control name of the new row. The row is not yet in the
         // database (nRcdExists 0), and editing its type sets nIsMod_57_0004 to mark the row
         // changed.
         string row = browser.Get( new wizardregpatronal(), "gxajaxNewRow_Gridwizardregpatronal_archivo,3,4,0004,INS" ).Html;
         Assert.StartsWith( "{\"rows\":[[{\"type\":\"edit\",\"props\":[\"WIZARDREGPATRONALARCHIVOID_0004\",\"0\",", row );
         Assert.Contains( "{\"type\":\"hidden\",\"props\":[\"nRcdExists_57_0004\",\"0\"]}", row );
         Assert.Contains( "\"WIZARDREGPATRONALARCHIVOTIPO_0004\",\"\",\" onchange=\\\"this.form['nIsMod_57_0004'].value=1\\\"\",1]", row );
         // In DSP mode the same edit carries enabled 0, which the control helpers draw as
         // read-only.
         row = browser.Get( new wizardregpatronal(), "gxajaxNewRow_Gridwizardregpatronal_archivo,3,4,0004,DSP" ).Html;
         Assert.Contains( "\"WIZARDREGPATRONALARCHIVOTIPO_0004\",\"\",\" onchange=\\\"this.form['nIsMod_57_0004'].value=1\\\"\",0]", row );
      }

      [Fact]
      public void AjaxEventRunsThePostedEventAndAnswersJson( )
      {
         // An unconfirmed Enter sets IsConfirmed to 1 and asks for confirmation, and only the
         // constructor's row stays stored.
         string answer = browser.Post( new wizardregpatronal(), NewRegistration( "0" ), "gxajaxEvt" ).Html;
         Assert.StartsWith( "{\"values\":{", answer );
         Assert.Contains( "\"IsConfirmed\":\"1\"", answer );
         Assert.Contains( "\"text\":\"Please confirm the data, then press Enter again\"", answer );
         Assert.Equal( "1,5,C15,10", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );
      }

      [Fact]
      public void FullAjaxEventSavesAndAnswersJsonWithoutThePage( )
      {
         // A confirmed Enter saves the second row, and the answer is JSON rather than the page.
         string answer = browser.Post( new wizardregpatronal(), NewRegistration( "1" ), "gxfullajaxEvt" ).Html;
         Assert.StartsWith( "{\"values\":{", answer );
         Assert.Contains( "\"text\":\"Data has been successfully added.\"", answer );
         Assert.Equal( "1,5,C15,10;2,1,AJX,20", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );
      }

      [Fact]
      public void ACallWithoutThePagesSessionCookieIsRejectedAndDoesNothing( )
      {
         // A fresh Browser has no session cookie, so both the posted event and the lookup answer
         // empty.
         var stranger = new Browser();
         Page page = stranger.Post( new wizardregpatronal(), NewRegistration( "1" ), "gxfullajaxEvt" );
         Assert.Equal( 403, page.Status );
         Assert.Equal( "", page.Html );
         Assert.Equal( "", stranger.Get( new wizardregpatronal(), "gxajaxExecAct_gxLoad_2,1" ).Html );
         Assert.Equal( "1,5,C15,10", Db.Rows( "SELECT * FROM WizardRegPatronal" ) );
      }

      [Fact]
      public void FullAjaxPageRequestGetsThePage( )
      {
         // Even with the GxFullAjaxRequest header, a viewer request gets the whole HTML page,
         // showing registration 1,5 in display mode.
         Page page = browser.Get( new wizardregpatronal(), "viewer,1,5", "GxFullAjaxRequest: 1" );
         Assert.StartsWith( "<!DOCTYPE html>", page.Html );
         Assert.Equal( "DSP", page["Mode"] );
         Assert.Equal( "C15", page["WIZARDREGPATRONALCOD"] );
      }

      /// <summary>
      /// A handler that builds its own GxContext, loads its data stores and attaches the request
      /// before running the program. It closes the connections afterwards.
      /// </summary>
      class Embedding : IHttpHandler
      {
         public bool IsReusable { get { return false; } }

         public void ProcessRequest( HttpContext http )
         {
            IGxContext context = new GxContext();
            DataStoreUtil.LoadDataStores( context );
            context.HttpContext = http;
            new wizardregpatronal( context ).execute();
            context.CloseConnections();
         }
      }

      [Fact]
      public void AnotherProgramRunsItWithItsOwnContext( )
      {
         // Run through Embedding, the program shows the same display of registration 1,5 as when
         // it is called directly.
         Page page = browser.Get( new Embedding(), "viewer,1,5" );
         Assert.Equal( "DSP", page["Mode"] );
         Assert.Equal( "C15", page["WIZARDREGPATRONALCOD"] );
      }
   }
}
