/*
 * Holds the SQL Server statements that read, lock, page through, insert, update and delete
 * WizardRegPatronal rows, which are keyed by WizardId and WizardRegPatronalId, and their
 * WizardRegPatronalArchivo rows, which add WizardRegPatronalArchivoId as a third key part. Other
 * statements look up single rows of Wizard and RazonSocial by their IDs. getCursors builds the
 * cursor table through cursorDefinitions on its first call and returns the same array afterwards.
 * Each CursorDef joins a statement name, its SQL text and a parameter list built earlier in the
 * same method, so the text and the list must stay in step.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Data;


namespace GeneXus.Programs {
	public partial class wizardregpatronal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the cursor table, building it first when this is the first call; later calls
		/// return the same array instance without rebuilding it.
		/// </summary>
		public CursorDef[] getCursors( )
		{
			// Must run before the return, since def stays null until cursorDefinitions fills it.
			cursorDefinitions();
			return def ;
		}

		/// <summary>
		/// Cached cursor table; it is null until the first getCursors call, then set once and not
		/// replaced by any code here.
		/// </summary>
		private CursorDef[] def;
		/// <summary>
		/// Builds every parameter list and then the CursorDef array in one pass; the parameter
		/// locals live only inside this method and survive through the CursorDef entries that
		/// reference them.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Makes the build happen once; any later call finds def already set and returns
			// without work.
			if ( def == null )
			{
				// One parameter list per statement, named after the statement that uses it; they
				// are declared and filled in a different order from the array below, which is
				// harmless because each entry picks its list by variable, not by position.
				Object[] prmT000R8 ;
				Object[] prmT000R6 ;
				Object[] prmT000R7 ;
				Object[] prmT000R9 ;
				Object[] prmT000R10 ;
				Object[] prmT000R11 ;
				Object[] prmT000R5 ;
				Object[] prmT000R12 ;
				Object[] prmT000R13 ;
				Object[] prmT000R4 ;
				Object[] prmT000R14 ;
				Object[] prmT000R15 ;
				Object[] prmT000R16 ;
				Object[] prmT000R17 ;
				Object[] prmT000R18 ;
				Object[] prmT000R19 ;
				Object[] prmT000R3 ;
				Object[] prmT000R2 ;
				Object[] prmT000R20 ;
				Object[] prmT000R21 ;
				Object[] prmT000R22 ;
				Object[] prmT000R23 ;
				Object[] prmT000R24 ;
				Object[] prmT000R25 ;
				Object[] prmT000R26 ;
				// Key pair for the filtered read of WizardRegPatronal by its full key; both IDs
				// are decimals with 15 digits and no fraction, like every other ID parameter here.
				prmT000R8 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0}
				};
				// One-parameter list for the Wizard lookup; prmT000R9 and prmT000R25 have the same
				// shape and serve the same query text.
				prmT000R6 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				};
				// One-parameter list for the RazonSocial lookup, mirrored by prmT000R10 and
				// prmT000R26.
				prmT000R7 = new Object[] {
				new Object[] {"@RazonSocialID",SqlDbType.Decimal,15,0}
				};
				prmT000R9 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				};
				prmT000R10 = new Object[] {
				new Object[] {"@RazonSocialID",SqlDbType.Decimal,15,0}
				};
				// The lists from here to prmT000R4 all carry the same two key values, in the order
				// WizardId then WizardRegPatronalId.
				prmT000R11 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0}
				};
				prmT000R5 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0}
				};
				// Feeds T000R12, which returns the smallest key above the given one: from (5, 3)
				// it yields (5, 4) if that row exists, otherwise the lowest key with WizardId
				// above 5; no row means there is no next record.
				prmT000R12 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0}
				};
				// Feeds T000R13, which mirrors T000R12 downward with DESC ordering: from (5, 3) it
				// yields (5, 2) if present, otherwise the highest key with WizardId below 5.
				prmT000R13 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0}
				};
				prmT000R4 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0}
				};
				// Order follows the INSERT column list: ID, code, WizardId, RazonSocialID; the
				// code is an NVarChar of up to 20 characters.
				prmT000R14 = new Object[] {
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalCod",SqlDbType.NVarChar,20,0} ,
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@RazonSocialID",SqlDbType.Decimal,15,0}
				};
				// Order follows the UPDATE text, with the two SET values first and the two WHERE
				// key values last; only the code and RazonSocialID change, and the key columns
				// keep their values.
				prmT000R15 = new Object[] {
				new Object[] {"@WizardRegPatronalCod",SqlDbType.NVarChar,20,0} ,
				new Object[] {"@RazonSocialID",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0}
				};
				prmT000R16 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0}
				};
				// Empty because T000R17 reads every WizardRegPatronal key with no filter, ordered
				// by WizardId then WizardRegPatronalId.
				prmT000R17 = new Object[] {
				};
				// The lists from here to prmT000R2 hold the three-part archive key, used by the
				// ordered archive read, the key-only existence read, the plain read and the locked
				// read.
				prmT000R18 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalArchivoId",SqlDbType.SmallInt,4,0}
				};
				prmT000R19 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalArchivoId",SqlDbType.SmallInt,4,0}
				};
				prmT000R3 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalArchivoId",SqlDbType.SmallInt,4,0}
				};
				prmT000R2 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalArchivoId",SqlDbType.SmallInt,4,0}
				};
				// Order follows the INSERT column list, which puts the VarBinary blob between the
				// type and the path; the text values allow 50, 1024, 50 and 150 characters as
				// listed.
				prmT000R20 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalArchivoId",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WizardRegPatronalArchivoTipo",SqlDbType.NVarChar,50,0} ,
				new Object[] {"@WizardRegPatronalArchivoBlob",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@WizardRegPatronalArchivoRuta",SqlDbType.NVarChar,1024,0} ,
				new Object[] {"@WizardRegPatronalArchivoExt",SqlDbType.NVarChar,50,0} ,
				new Object[] {"@WizardRegPatronalArchivoNom",SqlDbType.NVarChar,150,0}
				};
				// Updates the four text columns of an archive row but not the blob; the SET values
				// come first and the three key values last, matching the SQL.
				prmT000R21 = new Object[] {
				new Object[] {"@WizardRegPatronalArchivoTipo",SqlDbType.NVarChar,50,0} ,
				new Object[] {"@WizardRegPatronalArchivoRuta",SqlDbType.NVarChar,1024,0} ,
				new Object[] {"@WizardRegPatronalArchivoExt",SqlDbType.NVarChar,50,0} ,
				new Object[] {"@WizardRegPatronalArchivoNom",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalArchivoId",SqlDbType.SmallInt,4,0}
				};
				// The blob is written by its own UPDATE, so changing both the text columns and the
				// blob of one archive row takes T000R21 and T000R22 together.
				prmT000R22 = new Object[] {
				new Object[] {"@WizardRegPatronalArchivoBlob",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalArchivoId",SqlDbType.SmallInt,4,0}
				};
				// Full three-part key, so T000R23 deletes at most one archive row.
				prmT000R23 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalArchivoId",SqlDbType.SmallInt,4,0}
				};
				// Only the parent key pair, so T000R24 returns every archive row under one
				// WizardRegPatronal, ordered by WizardRegPatronalArchivoId.
				prmT000R24 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0}
				};
				// Wizard lookup list again, used by T000R25.
				prmT000R25 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				};
				// RazonSocial lookup list again, used by T000R26.
				prmT000R26 = new Object[] {
				new Object[] {"@RazonSocialID",SqlDbType.Decimal,15,0}
				};
				// Entries run in name order from T000R2 at position 0 through T000R26 at position
				// 24, so inserting, removing or reordering one shifts the position of every later
				// entry. T000R2 and T000R4 read WITH (UPDLOCK), taking SQL Server update locks
				// held until the surrounding transaction ends, while T000R3 and T000R5 read the
				// same rows without that hint. OPTION (FAST n) asks SQL Server to plan for
				// returning the first n rows quickly. The Wizard and RazonSocial lookups each
				// appear three times with identical text as separate entries.
				def= new CursorDef[] {
					 new CursorDef("T000R2", "SELECT [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId], [WizardRegPatronalArchivoTipo], [WizardRegPatronalArchivoRuta], [WizardRegPatronalArchivoExt], [WizardRegPatronalArchivoNom], [WizardRegPatronalArchivoBlob] FROM [WizardRegPatronalArchivo] WITH (UPDLOCK) WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId AND [WizardRegPatronalArchivoId] = @WizardRegPatronalArchivoId ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R3", "SELECT [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId], [WizardRegPatronalArchivoTipo], [WizardRegPatronalArchivoRuta], [WizardRegPatronalArchivoExt], [WizardRegPatronalArchivoNom], [WizardRegPatronalArchivoBlob] FROM [WizardRegPatronalArchivo] WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId AND [WizardRegPatronalArchivoId] = @WizardRegPatronalArchivoId ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R4", "SELECT [WizardRegPatronalId], [WizardRegPatronalCod], [WizardId], [RazonSocialID] FROM [WizardRegPatronal] WITH (UPDLOCK) WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R5", "SELECT [WizardRegPatronalId], [WizardRegPatronalCod], [WizardId], [RazonSocialID] FROM [WizardRegPatronal] WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R6", "SELECT [WizardId] FROM [Wizard] WHERE [WizardId] = @WizardId ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R6,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R7", "SELECT [RazonSocialID] FROM [RazonSocial] WHERE [RazonSocialID] = @RazonSocialID ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R7,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R8", "SELECT TM1.[WizardRegPatronalId], TM1.[WizardRegPatronalCod], TM1.[WizardId], TM1.[RazonSocialID] FROM [WizardRegPatronal] TM1 WHERE TM1.[WizardId] = @WizardId and TM1.[WizardRegPatronalId] = @WizardRegPatronalId ORDER BY TM1.[WizardId], TM1.[WizardRegPatronalId]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT000R8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R9", "SELECT [WizardId] FROM [Wizard] WHERE [WizardId] = @WizardId ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R10", "SELECT [RazonSocialID] FROM [RazonSocial] WHERE [RazonSocialID] = @RazonSocialID ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R10,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R11", "SELECT [WizardId], [WizardRegPatronalId] FROM [WizardRegPatronal] WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000R11,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R12", "SELECT TOP 1 [WizardId], [WizardRegPatronalId] FROM [WizardRegPatronal] WHERE ( [WizardId] > @WizardId or [WizardId] = @WizardId and [WizardRegPatronalId] > @WizardRegPatronalId) ORDER BY [WizardId], [WizardRegPatronalId]  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000R12,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000R13", "SELECT TOP 1 [WizardId], [WizardRegPatronalId] FROM [WizardRegPatronal] WHERE ( [WizardId] < @WizardId or [WizardId] = @WizardId and [WizardRegPatronalId] < @WizardRegPatronalId) ORDER BY [WizardId] DESC, [WizardRegPatronalId] DESC  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000R13,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000R14", "INSERT INTO [WizardRegPatronal]([WizardRegPatronalId], [WizardRegPatronalCod], [WizardId], [RazonSocialID]) VALUES(@WizardRegPatronalId, @WizardRegPatronalCod, @WizardId, @RazonSocialID)", GxErrorMask.GX_NOMASK,prmT000R14)
					,new CursorDef("T000R15", "UPDATE [WizardRegPatronal] SET [WizardRegPatronalCod]=@WizardRegPatronalCod, [RazonSocialID]=@RazonSocialID  WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId", GxErrorMask.GX_NOMASK,prmT000R15)
					,new CursorDef("T000R16", "DELETE FROM [WizardRegPatronal]  WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId", GxErrorMask.GX_NOMASK,prmT000R16)
					,new CursorDef("T000R17", "SELECT [WizardId], [WizardRegPatronalId] FROM [WizardRegPatronal] ORDER BY [WizardId], [WizardRegPatronalId]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT000R17,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R18", "SELECT [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId], [WizardRegPatronalArchivoTipo], [WizardRegPatronalArchivoRuta], [WizardRegPatronalArchivoExt], [WizardRegPatronalArchivoNom], [WizardRegPatronalArchivoBlob] FROM [WizardRegPatronalArchivo] WHERE [WizardId] = @WizardId and [WizardRegPatronalId] = @WizardRegPatronalId and [WizardRegPatronalArchivoId] = @WizardRegPatronalArchivoId ORDER BY [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId] ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R18,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R19", "SELECT [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId] FROM [WizardRegPatronalArchivo] WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId AND [WizardRegPatronalArchivoId] = @WizardRegPatronalArchivoId ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R19,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R20", "INSERT INTO [WizardRegPatronalArchivo]([WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId], [WizardRegPatronalArchivoTipo], [WizardRegPatronalArchivoBlob], [WizardRegPatronalArchivoRuta], [WizardRegPatronalArchivoExt], [WizardRegPatronalArchivoNom]) VALUES(@WizardId, @WizardRegPatronalId, @WizardRegPatronalArchivoId, @WizardRegPatronalArchivoTipo, @WizardRegPatronalArchivoBlob, @WizardRegPatronalArchivoRuta, @WizardRegPatronalArchivoExt, @WizardRegPatronalArchivoNom)", GxErrorMask.GX_NOMASK,prmT000R20)
					,new CursorDef("T000R21", "UPDATE [WizardRegPatronalArchivo] SET [WizardRegPatronalArchivoTipo]=@WizardRegPatronalArchivoTipo, [WizardRegPatronalArchivoRuta]=@WizardRegPatronalArchivoRuta, [WizardRegPatronalArchivoExt]=@WizardRegPatronalArchivoExt, [WizardRegPatronalArchivoNom]=@WizardRegPatronalArchivoNom  WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId AND [WizardRegPatronalArchivoId] = @WizardRegPatronalArchivoId", GxErrorMask.GX_NOMASK,prmT000R21)
					,new CursorDef("T000R22", "UPDATE [WizardRegPatronalArchivo] SET [WizardRegPatronalArchivoBlob]=@WizardRegPatronalArchivoBlob  WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId AND [WizardRegPatronalArchivoId] = @WizardRegPatronalArchivoId", GxErrorMask.GX_NOMASK,prmT000R22)
					,new CursorDef("T000R23", "DELETE FROM [WizardRegPatronalArchivo]  WHERE [WizardId] = @WizardId AND [WizardRegPatronalId] = @WizardRegPatronalId AND [WizardRegPatronalArchivoId] = @WizardRegPatronalArchivoId", GxErrorMask.GX_NOMASK,prmT000R23)
					,new CursorDef("T000R24", "SELECT [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId] FROM [WizardRegPatronalArchivo] WHERE [WizardId] = @WizardId and [WizardRegPatronalId] = @WizardRegPatronalId ORDER BY [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId] ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R24,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R25", "SELECT [WizardId] FROM [Wizard] WHERE [WizardId] = @WizardId ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R25,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000R26", "SELECT [RazonSocialID] FROM [RazonSocial] WHERE [RazonSocialID] = @RazonSocialID ", true, GxErrorMask.GX_NOMASK, false, this,prmT000R26,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
	}
}
