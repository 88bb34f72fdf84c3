/*
 * Copies the columns of the current result row into caller-supplied buffers, picking the column
 * layout by cursor number. Each buffer slot is an array whose first element receives one column,
 * so slot k takes column k+1. Cursor numbers with no case leave the buffers untouched.
 */
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Data.Common;

namespace GeneXus.Programs
{
	public partial class wizardregpatronal__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Reads from rslt at 1-based column positions and writes to buf at 0-based positions. Each
		/// case must match the column order and types of its cursor's query.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Treating buf as dynamic lets each element be indexed as an array without a cast. An
			// element of the wrong array type fails only at run time, when the value is assigned.
			dynamic dynBuf = buf ;
			switch ( cursor )
			{
				case 0 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getLong(2) ;
					dynBuf[2][0] = rslt.getShort(3) ;
					dynBuf[3][0] = rslt.getVarchar(4) ;
					dynBuf[4][0] = rslt.getVarchar(5) ;
					dynBuf[5][0] = rslt.getVarchar(6) ;
					dynBuf[6][0] = rslt.getVarchar(7) ;
					// Columns 6 and 7 are read again here and passed as extra arguments, so column
					// 8 cannot be fetched without them. Cases 1 and 16 follow the same pattern.
					dynBuf[7][0] = rslt.getBLOBFile(8, rslt.getVarchar(6), rslt.getVarchar(7)) ;
					break;
				case 1 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getLong(2) ;
					dynBuf[2][0] = rslt.getShort(3) ;
					dynBuf[3][0] = rslt.getVarchar(4) ;
					dynBuf[4][0] = rslt.getVarchar(5) ;
					dynBuf[5][0] = rslt.getVarchar(6) ;
					dynBuf[6][0] = rslt.getVarchar(7) ;
					dynBuf[7][0] = rslt.getBLOBFile(8, rslt.getVarchar(6), rslt.getVarchar(7)) ;
					break;
				case 2 :
					// Cursors 2, 3 and 6 share this layout: a string sits between longs, so slot 1
					// expects a string array.
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getVarchar(2) ;
					dynBuf[2][0] = rslt.getLong(3) ;
					dynBuf[3][0] = rslt.getLong(4) ;
					break;
				case 3 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getVarchar(2) ;
					dynBuf[2][0] = rslt.getLong(3) ;
					dynBuf[3][0] = rslt.getLong(4) ;
					break;
				case 4 :
					dynBuf[0][0] = rslt.getLong(1) ;
					break;
				case 5 :
					dynBuf[0][0] = rslt.getLong(1) ;
					break;
				case 6 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getVarchar(2) ;
					dynBuf[2][0] = rslt.getLong(3) ;
					dynBuf[3][0] = rslt.getLong(4) ;
					break;
				case 7 :
					dynBuf[0][0] = rslt.getLong(1) ;
					break;
				case 8 :
					dynBuf[0][0] = rslt.getLong(1) ;
					break;
				case 9 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getLong(2) ;
					break;
				case 10 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getLong(2) ;
					break;
				case 11 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getLong(2) ;
					break;
				case 15 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getLong(2) ;
					break;
				case 16 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getLong(2) ;
					dynBuf[2][0] = rslt.getShort(3) ;
					dynBuf[3][0] = rslt.getVarchar(4) ;
					dynBuf[4][0] = rslt.getVarchar(5) ;
					dynBuf[5][0] = rslt.getVarchar(6) ;
					dynBuf[6][0] = rslt.getVarchar(7) ;
					dynBuf[7][0] = rslt.getBLOBFile(8, rslt.getVarchar(6), rslt.getVarchar(7)) ;
					break;
				case 17 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getLong(2) ;
					dynBuf[2][0] = rslt.getShort(3) ;
					break;
				// Cursors 17 and 22 read only the first three columns of the larger layout, with
				// no string or BLOB columns.
				case 22 :
					dynBuf[0][0] = rslt.getLong(1) ;
					dynBuf[1][0] = rslt.getLong(2) ;
					dynBuf[2][0] = rslt.getShort(3) ;
					break;
				case 23 :
					dynBuf[0][0] = rslt.getLong(1) ;
					break;
				case 24 :
					dynBuf[0][0] = rslt.getLong(1) ;
					break;
			}
		}

	}

}
