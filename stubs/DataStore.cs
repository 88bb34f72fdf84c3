// Stand-in of the GeneXus .NET Framework runtime (GxClasses): data stores and cursors. Each
// cursor's own SQL Server text runs on SQLite (Mono.Data.Sqlite) after three rewrites of the
// dialect; see README.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   /// <summary>
   /// Each of these two enums holds only the one value that the code passes, while the runtime's
   /// enums have more members.
   /// </summary>
   public enum GxErrorMask { GX_NOMASK }

   public enum GxCacheFrequency { OFF }

   public class SmartCacheProvider
   {
      internal Dictionary<string, DateTime> Updated = new Dictionary<string, DateTime>();

      public void SetUpdated( string table )
      {
         Updated[table] = DateTime.Now;
      }
   }

   public interface IGxDataStore
   {
      string Name { get; }
      SmartCacheProvider SmartCacheProvider { get; }
      SqliteCommand NewCommand( string sql );
      void Commit( );
      void Rollback( );
      void Close( );
   }

   /// <summary>
   /// A data store on one SQLite file, the "DatabaseFile" setting, created from schema.sql when it
   /// is missing. Every statement runs in one transaction, begun when needed and ended by Commit or
   /// Rollback.
   /// </summary>
   class GxDataStore : IGxDataStore
   {
      SqliteConnection connection;
      SqliteTransaction transaction;

      public GxDataStore( string name )
      {
         Name = name;
      }

      public string Name { get; }
      public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();

      public SqliteCommand NewCommand( string sql )
      {
         if ( connection == null )
         {
            string file = Path.Combine( GxContext.AppPath, GxContext.Setting( "DatabaseFile" ) );
            bool create = !File.Exists( file );
            Directory.CreateDirectory( Path.GetDirectoryName( file ) );
            connection = new SqliteConnection( "Data Source=" + file + ";Default Timeout=10" );
            connection.Open();
            if ( create )
               using ( var schema = new SqliteCommand( File.ReadAllText( Path.Combine( GxContext.AppPath, "schema.sql" ) ), connection ) )
                  schema.ExecuteNonQuery();
         }
         if ( transaction == null )
            transaction = connection.BeginTransaction();
         return new SqliteCommand( sql, connection, transaction );
      }

      public void Commit( )
      {
         if ( transaction != null )
            transaction.Commit();
         transaction = null;
      }

      public void Rollback( )
      {
         if ( transaction != null )
            transaction.Rollback();
         transaction = null;
      }

      public void Close( )
      {
         Rollback();
         if ( connection != null )
            connection.Close();
         connection = null;
      }
   }

   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         ((GxContext)context).DataStores.Add( new GxDataStore( "Default" ) );
      }
   }
}

namespace GeneXus.Data.NTier
{
   public interface IFieldGetter
   {
      long getLong( int column );
      short getShort( int column );
      string getVarchar( int column );
      string getBLOBFile( int column, string extension, string name );
   }

   public interface IDataStoreHelper
   {
      CursorDef[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
   }

   public abstract class DataStoreHelperBase
   {
   }

   /// <summary>
   /// One statement: a select that reads rows into the buffers, or a statement that changes data.
   /// </summary>
   public class CursorDef
   {
      internal string Name;
      internal string Stmt;
      internal Object[] Parms;
      internal bool IsSelect;

      public CursorDef( string name, string stmt, bool hasNested, GxErrorMask errMask, bool hold, IDataStoreHelper parent, Object[] parms, int blockSize, GxCacheFrequency cacheFrequency, bool hasBlob, bool readOnly )
      {
         Name = name;
         Stmt = stmt;
         Parms = parms;
         IsSelect = true;
      }

      public CursorDef( string name, string stmt, GxErrorMask errMask, Object[] parms )
      {
         Name = name;
         Stmt = stmt;
         Parms = parms;
      }

      /// <summary>
      /// SQL Server's TOP n becomes LIMIT n; the UPDLOCK and FAST hints are dropped.
      /// </summary>
      internal string SqliteText( )
      {
         string sql = Regex.Replace( Stmt, @"WITH \(UPDLOCK\)|OPTION \(FAST \d+\)", "" );
         // Unlike the runtime, which runs this text on SQL Server, the stub rewrites it for
         // SQLite: "SELECT TOP 1 [A] FROM [T] WITH (UPDLOCK) WHERE [B] = @B" loses its hint, then
         // "TOP 1 " and gains a tail, giving "SELECT [A] FROM [T]  WHERE [B] = @B LIMIT 1"; only
         // the first TOP is moved.
         Match top = Regex.Match( sql, @"\bTOP (\d+) " );
         if ( top.Success )
            sql = sql.Remove( top.Index, top.Length ) + " LIMIT " + top.Groups[1].Value;
         return sql;
      }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
   }

   /// <summary>
   /// Runs the helper's cursors on the context's "Default" data store. Status: 0 done, 101 no (more)
   /// rows, 1 duplicate key, 103 locked.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      IGxContext context;
      IDataStoreHelper helper;
      Object[][] buffers;
      CursorDef[] def;
      SqliteDataReader[] readers;
      short[] status;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         def = helper.getCursors();
         readers = new SqliteDataReader[def.Length];
         status = new short[def.Length];
      }

      public void execute( int cursor )
      {
         execute( cursor, new Object[0] );
      }

      public void execute( int cursor, Object[] parms )
      {
         close( cursor );
         status[cursor] = 0;
         SqliteCommand cmd = context.GetDataStore( "Default" ).NewCommand( def[cursor].SqliteText() );
         for ( int i = 0; i < parms.Length; i++ )
         {
            Object[] parm = (Object[])def[cursor].Parms[i];
            cmd.Parameters.Add( new SqliteParameter( (string)parm[0], (SqlDbType)parm[1] == SqlDbType.VarBinary ? FileBytes( (string)parms[i] ) : parms[i] ) );
         }
         try
         {
            if ( def[cursor].IsSelect )
            {
               readers[cursor] = cmd.ExecuteReader();
               readNext( cursor );
            }
            else
               cmd.ExecuteNonQuery();
         }
         catch ( SqliteException e ) when ( e.ErrorCode == SQLiteErrorCode.Constraint )
         {
            status[cursor] = 1;
         }
         catch ( SqliteException e ) when ( e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked )
         {
            status[cursor] = 103;
         }
      }

      /// <summary>
      /// A blob value is the path of a file that the app saved under its PrivateTempStorage
      /// folder; any other path gives no bytes.
      /// </summary>
      static Object FileBytes( string path )
      {
         if ( String.IsNullOrEmpty( path ) || !Path.GetFullPath( path ).StartsWith( Path.Combine( GxContext.AppPath, "PrivateTempStorage" ) ) || !File.Exists( path ) )
            return DBNull.Value;
         return File.ReadAllBytes( path );
      }

      public void readNext( int cursor )
      {
         if ( readers[cursor] != null && readers[cursor].Read() )
            helper.getResults( cursor, new FieldGetter( readers[cursor] ), buffers[cursor] );
         else
            status[cursor] = 101;
      }

      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         if ( readers[cursor] != null )
            readers[cursor].Dispose();
         readers[cursor] = null;
      }

      class FieldGetter : IFieldGetter
      {
         SqliteDataReader reader;

         public FieldGetter( SqliteDataReader reader )
         {
            this.reader = reader;
         }

         public long getLong( int column )
         {
            return Convert.ToInt64( reader.GetValue( column - 1 ) );
         }

         public short getShort( int column )
         {
            return Convert.ToInt16( reader.GetValue( column - 1 ) );
         }

         public string getVarchar( int column )
         {
            return reader.IsDBNull( column - 1 ) ? "" : reader.GetValue( column - 1 ).ToString();
         }

         /// <summary>
         /// Writes the stored bytes to PrivateTempStorage/&lt;their SHA-256&gt;/name.extension, once
         /// for the same bytes and name, and returns that path; an empty blob gives "".
         /// </summary>
         public string getBLOBFile( int column, string extension, string name )
         {
            if ( reader.IsDBNull( column - 1 ) )
               return "";
            byte[] bytes = (byte[])reader.GetValue( column - 1 );
            string dir;
            using ( var sha = new SHA256Managed() )
               dir = Path.Combine( GxContext.AppPath, "PrivateTempStorage", BitConverter.ToString( sha.ComputeHash( bytes ) ).Replace( "-", "" ) );
            string path = Path.Combine( dir, String.IsNullOrEmpty( extension ) ? name : name + "." + extension );
            if ( ! File.Exists( path ) )
            {
               Directory.CreateDirectory( dir );
               File.WriteAllBytes( path, bytes );
            }
            return path;
         }
      }
   }
}
