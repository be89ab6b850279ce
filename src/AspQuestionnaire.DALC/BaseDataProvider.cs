/*
 * Reads and writes seven entity kinds through stored procedures on the database registered as
 * AspQuestionnaireServer: Program, Company, Questionnaire, Question, Answer, Result and User.
 * Every method builds a fresh Database object from the Enterprise Library factory, so the class
 * keeps no state between calls. Reads run a procedure, walk the IDataReader and pass each row to
 * the FillItem overload for that type, which copies only the non-null columns onto a new object.
 * Writes come in pairs: the single-argument Update or Delete opens a connection, starts a
 * transaction and calls the overload that takes a timestamp and a DbTransaction, then commits on
 * success or rolls back on any exception. The read methods and the transactional overloads log
 * each call through Logger.Write. Every public method sends a caught exception to the "Log Only
 * Policy" and then rethrows it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using AspQuestionnaire.BusinessEntity;

namespace AspQuestionnaire.DALC
{
	/// <summary>
	/// Base class for the data providers.
	/// </summary>
	public abstract class BaseDataProvider 
	{
		#region Program

		/// <summary>
		/// Gets an item from the Program table
		/// </summary>
		/// <param name="id">The id of the Program</param>
		/// <returns>Program instance</returns>
		public virtual Program GetProgramById(Guid id)
		{				
			// Any exception from logging, database creation, parameter binding or reading ends up
			// in the catch below. None is swallowed: each is logged and then rethrown.
			try
			{ 
				// The message holds the method name and the requested id, then the full display
				// name of the executing assembly. The \n inside the literal puts the assembly name
				// on a second line of the log entry.
				Logger.Write(String.Format("GetProgramById - {0} \n Assembly - {1}", id, Assembly.GetExecutingAssembly().FullName));															
				
				// Resolves the connection settings registered under the name
				// AspQuestionnaireServer. Each method resolves them again, so a change to that
				// configuration entry affects every entity kind at once.
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				// Stays null when the procedure returns no row, so callers get null rather than an
				// exception for an unknown id.
				Program item = null;
				const string spName = "GetProgramById";
				// The command text is only the procedure name. Setting CommandType to
				// StoredProcedure on the next line makes the provider call it as a procedure
				// instead of running it as SQL text, so the two lines belong together.
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				// The parameter is bound by name, so "@Id" must match the name the procedure
				// declares. A mismatch surfaces as a database error when the reader is opened.
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);		
				
				// The using block disposes the reader even when FillItem throws partway through a
				// row. Reading ends before the method returns, so the returned object holds no
				// link to the reader.
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					// Only the first row is mapped. If the procedure returns several rows for one
					// id, the rest are ignored.
					if (reader.Read())
					{
						item = new Program();
						// The compiler picks FillItem(IDataReader, Program) from the static type
						// of item. A derived provider can change this mapping by overriding that
						// one overload without touching GetProgramById.
						FillItem(reader, item);
					}
					reader.Close();
				}
				return item;
			}
			catch (Exception ex)
			{
				// The configured "Log Only Policy" handlers record the exception. The bare throw
				// then rethrows the original exception with its stack trace intact, so callers
				// still see the failure after it has been logged.
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Returns a collection of all the items in the Program table.
		/// </summary>
		/// <returns>Program collection</returns>
		public virtual List<Program> GetProgramList()
		{				
			try
			{ 
				// There is no id for this call, so the message carries only the method name and
				// the assembly's full name.
				Logger.Write(String.Format("GetProgramList \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				// The list is created before the query runs, so a procedure that returns no rows
				// yields an empty list rather than null.
				List<Program> items = new List<Program>();
				const string spName = "GetProgramList";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;							
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					// Each pass makes a new Program for the current row. Reusing one instance
					// would leave every list entry pointing at the values of the last row.
					while (reader.Read())
					{
						Program item = new Program();
						FillItem(reader, item);
						items.Add(item);
					}
					reader.Close();
				}
				return items;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Fills the Program object with a IDataReader
		/// </summary>
		/// <param name="reader">IDataReader object</param>
		/// <param name="item">Program object to fill</param>
		protected virtual void FillItem(IDataReader reader, Program item)
		{
			#region Get Ordinals
			// Ordinals are looked up by column name, so the column order in the result set does
			// not matter, but every named column must be present because GetOrdinal throws for a
			// missing name. For a result set of Id, Name, Description, IsDeleted in that order,
			// the four ordinals come out as 0, 1, 2 and 3.
			int ordinalId = reader.GetOrdinal("Id");
			int ordinalName = reader.GetOrdinal("Name");
			int ordinalDescription = reader.GetOrdinal("Description");
			int ordinalIsDeleted = reader.GetOrdinal("IsDeleted");
			#endregion
			
			#region Fill Values
			// A field is copied only when its column is not NULL. A NULL leaves the property at
			// whatever the freshly constructed object already held: a row whose Description is
			// NULL gives a Program that keeps its default Description.
			if (!reader.IsDBNull(ordinalId))
				item.Id = reader.GetGuid(ordinalId);
				
			if (!reader.IsDBNull(ordinalName))
				item.Name = reader.GetString(ordinalName);
				
			if (!reader.IsDBNull(ordinalDescription))
				item.Description = reader.GetString(ordinalDescription);
				
			// With SqlClient, GetBoolean needs a bit column. A column of another type throws an
			// invalid cast instead of being converted.
			if (!reader.IsDBNull(ordinalIsDeleted))
				item.IsDeleted = reader.GetBoolean(ordinalIsDeleted);
				
			#endregion
		}
		
		/// <summary>
		/// Updates an instance of Program type to the database
		/// </summary>
		/// <param name="item">Program instance</param>
		public virtual void UpdateProgram(Program item)
		{
			// The outer try sends connection failures, and anything rethrown from the transaction
			// block below, through the logging policy.
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");

				// The connection lives only for this call. The using block disposes it even when
				// Open or BeginTransaction throws.
				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					// The transaction is bound to this connection. The overload called next runs
					// its command through this transaction, so the write takes place inside it and
					// not on a separate connection.
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// The current local time from DateTime.Now is passed as the dateCreated
						// argument of the transactional overload.
						UpdateProgram(item, DateTime.Now, transaction);
						// Commit is reached only when the overload returned without throwing.
						transaction.Commit();
					}
					catch
					{
						// Any exception, including the ArgumentOutOfRangeException the overload
						// raises for a Guid.Empty id, rolls the transaction back before it is
						// rethrown to the outer catch.
						transaction.Rollback();
						throw;
					}
					finally
					{
						// Runs on both the commit path and the rollback path. The using block's
						// dispose follows right after.
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				// An exception raised inside the overload has already passed through the policy
				// there. It passes through again here, so such a failure produces two log entries.
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}
		}


		/// <summary>
		/// Updates an instance of Program type to the database with a transaction
		/// </summary>
		/// <param name="item">Program instance</param>
		/// <param name="dateCreated">dateCreated</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void UpdateProgram(Program item, DateTime dateCreated, DbTransaction transaction)
		{	
			// This overload does not open, commit or close anything. The caller owns the
			// transaction and its connection and decides whether the write is kept.
			try
			{ 
				// Logs item.Id before validation, so a rejected Guid.Empty id still shows up in
				// the log.
				Logger.Write(String.Format("UpdateProgram - {0} \n Assembly - {1}", item.Id, Assembly.GetExecutingAssembly().FullName));
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				// Guid.Empty is not accepted as a Program id. The check comes after the Database
				// object is created, so a configuration error is reported before a bad id.
				if (item.Id == Guid.Empty)
				{
					throw new ArgumentOutOfRangeException("id");
				}
				
				const string spName = "UpdateProgram";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;
				// Parameters are matched to the procedure by name, so their order here does not
				// have to follow the procedure's parameter list.
				database.AddInParameter(cmd, "@Id", DbType.Guid, item.Id);
				database.AddInParameter(cmd, "@Name", DbType.String, item.Name);
				database.AddInParameter(cmd, "@Description", DbType.String, item.Description);
				database.AddInParameter(cmd, "@IsDeleted", DbType.Boolean, item.IsDeleted);
				// Receives the caller's timestamp. When called through UpdateProgram(Program),
				// this is DateTime.Now taken just before the transaction began.
				database.AddInParameter(cmd, "@DateCreated", DbType.DateTime, dateCreated);
				// The acting user's login comes from HttpContext.Current.User.Identity.Name. This
				// overload therefore has to run inside an ASP.NET request whose context and user
				// are set.
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				// Executes on the transaction's connection. The row change stays uncommitted until
				// the caller commits.
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
			}
		}
		

		/// <summary>
		/// Deletes an item from the Program table.
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		public virtual void DeleteProgram(Guid id)
		{				
			try
			{
				// Uses the same connection and transaction pattern as UpdateProgram(Program):
				// commit on success, rollback and rethrow on failure.
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				
				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// The deletion time is taken from DateTime.Now at this point and passed on
						// as dateDeleted.
						DeleteProgram(id, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						// Rolls back whatever the delete overload did before rethrowing, so a
						// failed delete leaves no partial change.
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}

		/// <summary>
		/// Deletes an item from the Program table given a datetime deleted and a transaction to run under
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		/// <param name="dateDeleted">The date the item was deleted</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void DeleteProgram(Guid id, DateTime dateDeleted, DbTransaction transaction)
		{				
			try
			{ 
				// id.ToString() writes the Guid in its default hyphenated form.
				Logger.Write(String.Format("DeleteProgram - {0} \n Assembly - {1}", id.ToString(), Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				const string spName = "DeleteProgram";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				// Only the id, the deletion time and the acting user's login are sent. No other
				// field of the Program is needed to delete it.
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);
				database.AddInParameter(cmd, "@DateDeleted", DbType.DateTime, dateDeleted);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				// Runs inside the caller's transaction. Whether the delete is kept depends on the
				// caller committing it.
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}
		#endregion
		#region Company

		/// <summary>
		/// Gets an item from the Company table
		/// </summary>
		/// <param name="id">The id of the Company</param>
		/// <returns>Company instance</returns>
		public virtual Company GetCompanyById(Guid id)
		{				
			try
			{ 
				Logger.Write(String.Format("GetCompanyById - {0} \n Assembly - {1}", id, Assembly.GetExecutingAssembly().FullName));															
				
				// Company reads use the same AspQuestionnaireServer entry and the same single-row
				// pattern as GetProgramById.
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				Company item = null;
				const string spName = "GetCompanyById";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);		
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					// Only the first row is mapped. When the procedure returns none, null is
					// returned.
					if (reader.Read())
					{
						item = new Company();
						// Resolves to FillItem(IDataReader, Company), which reads the same four
						// columns as the Program mapping.
						FillItem(reader, item);
					}
					reader.Close();
				}
				return item;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Returns a collection of all the items in the Company table.
		/// </summary>
		/// <returns>Company collection</returns>
		public virtual List<Company> GetCompanyList()
		{				
			try
			{ 
				Logger.Write(String.Format("GetCompanyList \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				// An empty result set gives an empty list, never null.
				List<Company> items = new List<Company>();
				const string spName = "GetCompanyList";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;							
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					while (reader.Read())
					{
						// A new Company is made per row, so list entries do not share state.
						Company item = new Company();
						FillItem(reader, item);
						items.Add(item);
					}
					reader.Close();
				}
				return items;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Fills the Company object with a IDataReader
		/// </summary>
		/// <param name="reader">IDataReader object</param>
		/// <param name="item">Company object to fill</param>
		protected virtual void FillItem(IDataReader reader, Company item)
		{
			#region Get Ordinals
			// Company rows need the same four columns as Program rows: Id, Name, Description and
			// IsDeleted. A missing one makes GetOrdinal throw, and a NULL one is skipped.
			int ordinalId = reader.GetOrdinal("Id");
			int ordinalName = reader.GetOrdinal("Name");
			int ordinalDescription = reader.GetOrdinal("Description");
			int ordinalIsDeleted = reader.GetOrdinal("IsDeleted");
			#endregion
			
			#region Fill Values
			if (!reader.IsDBNull(ordinalId))
				item.Id = reader.GetGuid(ordinalId);
				
			if (!reader.IsDBNull(ordinalName))
				item.Name = reader.GetString(ordinalName);
				
			if (!reader.IsDBNull(ordinalDescription))
				item.Description = reader.GetString(ordinalDescription);
				
			if (!reader.IsDBNull(ordinalIsDeleted))
				item.IsDeleted = reader.GetBoolean(ordinalIsDeleted);
				
			#endregion
		}
		
		/// <summary>
		/// Updates an instance of Company type to the database
		/// </summary>
		/// <param name="item">Company instance</param>
		public virtual void UpdateCompany(Company item)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");

				// The connection and transaction last only for this call. UpdateCompany(Company,
				// DateTime, DbTransaction) does the actual write inside them.
				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// DateTime.Now becomes the dateCreated value sent to the procedure.
						UpdateCompany(item, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						// Undoes the write and rethrows. The outer catch then logs the exception a
						// second time.
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}
		}


		/// <summary>
		/// Updates an instance of Company type to the database with a transaction
		/// </summary>
		/// <param name="item">Company instance</param>
		/// <param name="dateCreated">dateCreated</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void UpdateCompany(Company item, DateTime dateCreated, DbTransaction transaction)
		{	
			try
			{ 
				Logger.Write(String.Format("UpdateCompany - {0} \n Assembly - {1}", item.Id, Assembly.GetExecutingAssembly().FullName));
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				// A Company with Guid.Empty as its id is refused before any command is built.
				if (item.Id == Guid.Empty)
				{
					throw new ArgumentOutOfRangeException("id");
				}
				
				const string spName = "UpdateCompany";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;
				database.AddInParameter(cmd, "@Id", DbType.Guid, item.Id);
				database.AddInParameter(cmd, "@Name", DbType.String, item.Name);
				database.AddInParameter(cmd, "@Description", DbType.String, item.Description);
				database.AddInParameter(cmd, "@IsDeleted", DbType.Boolean, item.IsDeleted);
				database.AddInParameter(cmd, "@DateCreated", DbType.DateTime, dateCreated);
				// As in the other write overloads, the acting user is read from the current web
				// request's identity.
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
			}
		}
		

		/// <summary>
		/// Deletes an item from the Company table.
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		public virtual void DeleteCompany(Guid id)
		{				
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				
				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// The delete time is DateTime.Now, taken inside the open transaction.
						DeleteCompany(id, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}

		/// <summary>
		/// Deletes an item from the Company table given a datetime deleted and a transaction to run under
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		/// <param name="dateDeleted">The date the item was deleted</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void DeleteCompany(Guid id, DateTime dateDeleted, DbTransaction transaction)
		{				
			try
			{ 
				Logger.Write(String.Format("DeleteCompany - {0} \n Assembly - {1}", id.ToString(), Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				const string spName = "DeleteCompany";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				// The company id is sent as it is given, together with the deletion time and the
				// acting user.
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);
				database.AddInParameter(cmd, "@DateDeleted", DbType.DateTime, dateDeleted);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}
		#endregion
		#region Questionnaire

		/// <summary>
		/// Gets an item from the Questionnaire table
		/// </summary>
		/// <param name="id">The id of the Questionnaire</param>
		/// <returns>Questionnaire instance</returns>
		public virtual Questionnaire GetQuestionnaireById(Guid id)
		{				
			try
			{ 
				// Logs the questionnaire id before the query runs, so failed lookups still leave a
				// record of the id requested.
				Logger.Write(String.Format("GetQuestionnaireById - {0} \n Assembly - {1}", id, Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				Questionnaire item = null;
				const string spName = "GetQuestionnaireById";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);		
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					// Questionnaire lookups return null when no row matches and map only the first
					// row otherwise.
					if (reader.Read())
					{
						item = new Questionnaire();
						FillItem(reader, item);
					}
					reader.Close();
				}
				return item;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Returns a collection of all the items in the Questionnaire table.
		/// </summary>
		/// <returns>Questionnaire collection</returns>
		public virtual List<Questionnaire> GetQuestionnaireList()
		{				
			try
			{ 
				Logger.Write(String.Format("GetQuestionnaireList \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				// Starts empty, so a procedure that returns no questionnaires yields a list with
				// Count 0.
				List<Questionnaire> items = new List<Questionnaire>();
				const string spName = "GetQuestionnaireList";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;							
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					while (reader.Read())
					{
						Questionnaire item = new Questionnaire();
						FillItem(reader, item);
						items.Add(item);
					}
					reader.Close();
				}
				return items;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Fills the Questionnaire object with a IDataReader
		/// </summary>
		/// <param name="reader">IDataReader object</param>
		/// <param name="item">Questionnaire object to fill</param>
		protected virtual void FillItem(IDataReader reader, Questionnaire item)
		{
			#region Get Ordinals
			int ordinalId = reader.GetOrdinal("Id");
			int ordinalName = reader.GetOrdinal("Name");
			int ordinalDescription = reader.GetOrdinal("Description");
			// ProgramId is a fifth required column here. A questionnaire row with a NULL ProgramId
			// leaves the property at its default.
			int ordinalProgramId = reader.GetOrdinal("ProgramId");
			int ordinalIsDeleted = reader.GetOrdinal("IsDeleted");
			#endregion
			
			#region Fill Values
			if (!reader.IsDBNull(ordinalId))
				item.Id = reader.GetGuid(ordinalId);
				
			if (!reader.IsDBNull(ordinalName))
				item.Name = reader.GetString(ordinalName);
				
			if (!reader.IsDBNull(ordinalDescription))
				item.Description = reader.GetString(ordinalDescription);
				
			// GetGuid needs a uniqueidentifier column. Any non-NULL value is copied as is.
			if (!reader.IsDBNull(ordinalProgramId))
				item.ProgramId = reader.GetGuid(ordinalProgramId);
				
			if (!reader.IsDBNull(ordinalIsDeleted))
				item.IsDeleted = reader.GetBoolean(ordinalIsDeleted);
				
			#endregion
		}
		
		/// <summary>
		/// Updates an instance of Questionnaire type to the database
		/// </summary>
		/// <param name="item">Questionnaire instance</param>
		public virtual void UpdateQuestionnaire(Questionnaire item)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");

				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// The questionnaire write and its timestamp are taken inside this call's
						// transaction.
						UpdateQuestionnaire(item, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}
		}


		/// <summary>
		/// Updates an instance of Questionnaire type to the database with a transaction
		/// </summary>
		/// <param name="item">Questionnaire instance</param>
		/// <param name="dateCreated">dateCreated</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void UpdateQuestionnaire(Questionnaire item, DateTime dateCreated, DbTransaction transaction)
		{	
			try
			{ 
				Logger.Write(String.Format("UpdateQuestionnaire - {0} \n Assembly - {1}", item.Id, Assembly.GetExecutingAssembly().FullName));
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				// Guid.Empty is not accepted as a Questionnaire id.
				if (item.Id == Guid.Empty)
				{
					throw new ArgumentOutOfRangeException("id");
				}
				
				const string spName = "UpdateQuestionnaire";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;
				database.AddInParameter(cmd, "@Id", DbType.Guid, item.Id);
				database.AddInParameter(cmd, "@Name", DbType.String, item.Name);
				database.AddInParameter(cmd, "@Description", DbType.String, item.Description);
				// A ProgramId equal to Guid.Empty is sent as null instead of as a Guid. Combined
				// with FillItem, a NULL column survives a read-then-update: the NULL is skipped on
				// read, the property stays Guid.Empty if the object started that way, and
				// Guid.Empty turns back into null here.
				if (item.ProgramId != Guid.Empty)
				{
					database.AddInParameter(cmd, "@ProgramId", DbType.Guid, item.ProgramId);
				}
				else
				{
					// The parameter is still added, with DbType.Guid, so the procedure always
					// receives an @ProgramId even when there is no value.
					database.AddInParameter(cmd, "@ProgramId", DbType.Guid, null);
				}
				database.AddInParameter(cmd, "@IsDeleted", DbType.Boolean, item.IsDeleted);
				database.AddInParameter(cmd, "@DateCreated", DbType.DateTime, dateCreated);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
			}
		}
		

		/// <summary>
		/// Deletes an item from the Questionnaire table.
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		public virtual void DeleteQuestionnaire(Guid id)
		{				
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				
				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// Same wrapper pattern as the other deletes. A failure rolls back and
						// rethrows.
						DeleteQuestionnaire(id, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}

		/// <summary>
		/// Deletes an item from the Questionnaire table given a datetime deleted and a transaction to run under
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		/// <param name="dateDeleted">The date the item was deleted</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void DeleteQuestionnaire(Guid id, DateTime dateDeleted, DbTransaction transaction)
		{				
			try
			{ 
				Logger.Write(String.Format("DeleteQuestionnaire - {0} \n Assembly - {1}", id.ToString(), Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				const string spName = "DeleteQuestionnaire";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				// The id goes out together with the deletion time and the acting user's login.
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);
				database.AddInParameter(cmd, "@DateDeleted", DbType.DateTime, dateDeleted);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}
		#endregion
		#region Question

		/// <summary>
		/// Gets an item from the Question table
		/// </summary>
		/// <param name="id">The id of the Question</param>
		/// <returns>Question instance</returns>
		public virtual Question GetQuestionById(Guid id)
		{				
			try
			{ 
				// Logs the question id ahead of the lookup.
				Logger.Write(String.Format("GetQuestionById - {0} \n Assembly - {1}", id, Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				Question item = null;
				const string spName = "GetQuestionById";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);		
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					// Returns null when no question matches. Otherwise only the first row is
					// mapped.
					if (reader.Read())
					{
						item = new Question();
						FillItem(reader, item);
					}
					reader.Close();
				}
				return item;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Returns a collection of all the items in the Question table.
		/// </summary>
		/// <returns>Question collection</returns>
		public virtual List<Question> GetQuestionList()
		{				
			try
			{ 
				Logger.Write(String.Format("GetQuestionList \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				// A list that stays empty when there are no rows.
				List<Question> items = new List<Question>();
				const string spName = "GetQuestionList";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;							
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					while (reader.Read())
					{
						Question item = new Question();
						FillItem(reader, item);
						items.Add(item);
					}
					reader.Close();
				}
				return items;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Fills the Question object with a IDataReader
		/// </summary>
		/// <param name="reader">IDataReader object</param>
		/// <param name="item">Question object to fill</param>
		protected virtual void FillItem(IDataReader reader, Question item)
		{
			#region Get Ordinals
			int ordinalId = reader.GetOrdinal("Id");
			// Question rows carry Title instead of Name and Description, plus QuestionnaireId,
			// QuestionTypeId and SortOrder. All six columns must be present in the result set.
			int ordinalTitle = reader.GetOrdinal("Title");
			int ordinalQuestionnaireId = reader.GetOrdinal("QuestionnaireId");
			int ordinalQuestionTypeId = reader.GetOrdinal("QuestionTypeId");
			int ordinalSortOrder = reader.GetOrdinal("SortOrder");
			int ordinalIsDeleted = reader.GetOrdinal("IsDeleted");
			#endregion
			
			#region Fill Values
			if (!reader.IsDBNull(ordinalId))
				item.Id = reader.GetGuid(ordinalId);
				
			if (!reader.IsDBNull(ordinalTitle))
				item.Title = reader.GetString(ordinalTitle);
				
			if (!reader.IsDBNull(ordinalQuestionnaireId))
				item.QuestionnaireId = reader.GetGuid(ordinalQuestionnaireId);
				
			// GetByte means QuestionTypeId must come back as a single-byte column, such as tinyint
			// in SQL Server. With SqlClient, a wider integer column throws an invalid cast instead
			// of being narrowed.
			if (!reader.IsDBNull(ordinalQuestionTypeId))
				item.QuestionTypeId = reader.GetByte(ordinalQuestionTypeId);
				
			// SortOrder is read the same way, so its values range from 0 to 255.
			if (!reader.IsDBNull(ordinalSortOrder))
				item.SortOrder = reader.GetByte(ordinalSortOrder);
				
			if (!reader.IsDBNull(ordinalIsDeleted))
				item.IsDeleted = reader.GetBoolean(ordinalIsDeleted);
				
			#endregion
		}
		
		/// <summary>
		/// Updates an instance of Question type to the database
		/// </summary>
		/// <param name="item">Question instance</param>
		public virtual void UpdateQuestion(Question item)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");

				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// DateTime.Now is taken here and used as the question's dateCreated value.
						UpdateQuestion(item, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}
		}


		/// <summary>
		/// Updates an instance of Question type to the database with a transaction
		/// </summary>
		/// <param name="item">Question instance</param>
		/// <param name="dateCreated">dateCreated</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void UpdateQuestion(Question item, DateTime dateCreated, DbTransaction transaction)
		{	
			try
			{ 
				Logger.Write(String.Format("UpdateQuestion - {0} \n Assembly - {1}", item.Id, Assembly.GetExecutingAssembly().FullName));
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				// Guid.Empty is not accepted as a Question id.
				if (item.Id == Guid.Empty)
				{
					throw new ArgumentOutOfRangeException("id");
				}
				
				const string spName = "UpdateQuestion";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;
				database.AddInParameter(cmd, "@Id", DbType.Guid, item.Id);
				database.AddInParameter(cmd, "@Title", DbType.String, item.Title);
				// A QuestionnaireId of Guid.Empty is sent as null. For example, a Question that
				// was never attached to a questionnaire reaches the procedure with
				// @QuestionnaireId set to null.
				if (item.QuestionnaireId != Guid.Empty)
				{
					database.AddInParameter(cmd, "@QuestionnaireId", DbType.Guid, item.QuestionnaireId);
				}
				else
				{
					database.AddInParameter(cmd, "@QuestionnaireId", DbType.Guid, null);
				}
				// QuestionTypeId and SortOrder are sent as DbType.Int16, which is wider than the
				// byte FillItem reads them as. Any value obtained from a read, 0 to 255, fits.
				database.AddInParameter(cmd, "@QuestionTypeId", DbType.Int16, item.QuestionTypeId);
				database.AddInParameter(cmd, "@SortOrder", DbType.Int16, item.SortOrder);
				database.AddInParameter(cmd, "@IsDeleted", DbType.Boolean, item.IsDeleted);
				database.AddInParameter(cmd, "@DateCreated", DbType.DateTime, dateCreated);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
			}
		}
		

		/// <summary>
		/// Deletes an item from the Question table.
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		public virtual void DeleteQuestion(Guid id)
		{				
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				
				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// The question delete runs inside a fresh transaction, timestamped with
						// DateTime.Now.
						DeleteQuestion(id, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}

		/// <summary>
		/// Deletes an item from the Question table given a datetime deleted and a transaction to run under
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		/// <param name="dateDeleted">The date the item was deleted</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void DeleteQuestion(Guid id, DateTime dateDeleted, DbTransaction transaction)
		{				
			try
			{ 
				Logger.Write(String.Format("DeleteQuestion - {0} \n Assembly - {1}", id.ToString(), Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				const string spName = "DeleteQuestion";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				// Binds the question id, the deletion time and the acting user's login.
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);
				database.AddInParameter(cmd, "@DateDeleted", DbType.DateTime, dateDeleted);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}
		#endregion
		#region Answer

		/// <summary>
		/// Gets an item from the Answer table
		/// </summary>
		/// <param name="id">The id of the Answer</param>
		/// <returns>Answer instance</returns>
		public virtual Answer GetAnswerById(Guid id)
		{				
			try
			{ 
				// Logs the answer id before the lookup runs.
				Logger.Write(String.Format("GetAnswerById - {0} \n Assembly - {1}", id, Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				Answer item = null;
				const string spName = "GetAnswerById";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);		
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					// Returns null when no answer matches. Otherwise only the first row is mapped.
					if (reader.Read())
					{
						item = new Answer();
						FillItem(reader, item);
					}
					reader.Close();
				}
				return item;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Returns a collection of all the items in the Answer table.
		/// </summary>
		/// <returns>Answer collection</returns>
		public virtual List<Answer> GetAnswerList()
		{				
			try
			{ 
				Logger.Write(String.Format("GetAnswerList \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				// An empty result set gives an empty list.
				List<Answer> items = new List<Answer>();
				const string spName = "GetAnswerList";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;							
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					while (reader.Read())
					{
						Answer item = new Answer();
						FillItem(reader, item);
						items.Add(item);
					}
					reader.Close();
				}
				return items;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Fills the Answer object with a IDataReader
		/// </summary>
		/// <param name="reader">IDataReader object</param>
		/// <param name="item">Answer object to fill</param>
		protected virtual void FillItem(IDataReader reader, Answer item)
		{
			#region Get Ordinals
			int ordinalId = reader.GetOrdinal("Id");
			int ordinalTitle = reader.GetOrdinal("Title");
			// Answer rows link to their question through QuestionId and need all five named
			// columns.
			int ordinalQuestionId = reader.GetOrdinal("QuestionId");
			int ordinalSortOrder = reader.GetOrdinal("SortOrder");
			int ordinalIsDeleted = reader.GetOrdinal("IsDeleted");
			#endregion
			
			#region Fill Values
			if (!reader.IsDBNull(ordinalId))
				item.Id = reader.GetGuid(ordinalId);
				
			if (!reader.IsDBNull(ordinalTitle))
				item.Title = reader.GetString(ordinalTitle);
				
			if (!reader.IsDBNull(ordinalQuestionId))
				item.QuestionId = reader.GetGuid(ordinalQuestionId);
				
			// SortOrder is read with GetByte, as for questions, so it must be a single-byte column
			// holding 0 to 255.
			if (!reader.IsDBNull(ordinalSortOrder))
				item.SortOrder = reader.GetByte(ordinalSortOrder);
				
			if (!reader.IsDBNull(ordinalIsDeleted))
				item.IsDeleted = reader.GetBoolean(ordinalIsDeleted);
				
			#endregion
		}
		
		/// <summary>
		/// Updates an instance of Answer type to the database
		/// </summary>
		/// <param name="item">Answer instance</param>
		public virtual void UpdateAnswer(Answer item)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");

				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// Passes DateTime.Now as dateCreated and commits only if the write
						// succeeds.
						UpdateAnswer(item, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}
		}


		/// <summary>
		/// Updates an instance of Answer type to the database with a transaction
		/// </summary>
		/// <param name="item">Answer instance</param>
		/// <param name="dateCreated">dateCreated</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void UpdateAnswer(Answer item, DateTime dateCreated, DbTransaction transaction)
		{	
			try
			{ 
				Logger.Write(String.Format("UpdateAnswer - {0} \n Assembly - {1}", item.Id, Assembly.GetExecutingAssembly().FullName));
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				// Guid.Empty is not accepted as an Answer id.
				if (item.Id == Guid.Empty)
				{
					throw new ArgumentOutOfRangeException("id");
				}
				
				const string spName = "UpdateAnswer";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;
				database.AddInParameter(cmd, "@Id", DbType.Guid, item.Id);
				database.AddInParameter(cmd, "@Title", DbType.String, item.Title);
				// A QuestionId of Guid.Empty is sent as null, which keeps an unlinked answer
				// unlinked across a read-then-update.
				if (item.QuestionId != Guid.Empty)
				{
					database.AddInParameter(cmd, "@QuestionId", DbType.Guid, item.QuestionId);
				}
				else
				{
					database.AddInParameter(cmd, "@QuestionId", DbType.Guid, null);
				}
				// SortOrder is sent as DbType.Int16 and holds any byte value read back by
				// FillItem.
				database.AddInParameter(cmd, "@SortOrder", DbType.Int16, item.SortOrder);
				database.AddInParameter(cmd, "@IsDeleted", DbType.Boolean, item.IsDeleted);
				database.AddInParameter(cmd, "@DateCreated", DbType.DateTime, dateCreated);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
			}
		}
		

		/// <summary>
		/// Deletes an item from the Answer table.
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		public virtual void DeleteAnswer(Guid id)
		{				
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				
				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// Deletes the answer inside a transaction of its own, with DateTime.Now as
						// the deletion time.
						DeleteAnswer(id, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}

		/// <summary>
		/// Deletes an item from the Answer table given a datetime deleted and a transaction to run under
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		/// <param name="dateDeleted">The date the item was deleted</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void DeleteAnswer(Guid id, DateTime dateDeleted, DbTransaction transaction)
		{				
			try
			{ 
				Logger.Write(String.Format("DeleteAnswer - {0} \n Assembly - {1}", id.ToString(), Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				const string spName = "DeleteAnswer";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				// Binds the answer id, the deletion time and the acting user's login.
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);
				database.AddInParameter(cmd, "@DateDeleted", DbType.DateTime, dateDeleted);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}
		#endregion
		#region Result

		/// <summary>
		/// Gets an item from the Result table
		/// </summary>
		/// <param name="id">The id of the Result</param>
		/// <returns>Result instance</returns>
		public virtual Result GetResultById(Guid id)
		{				
			try
			{ 
				// Logs the result id before the lookup runs.
				Logger.Write(String.Format("GetResultById - {0} \n Assembly - {1}", id, Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				Result item = null;
				const string spName = "GetResultById";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);		
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					// Returns null when no result row matches.
					if (reader.Read())
					{
						item = new Result();
						FillItem(reader, item);
					}
					reader.Close();
				}
				return item;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Returns a collection of all the items in the Result table.
		/// </summary>
		/// <returns>Result collection</returns>
		public virtual List<Result> GetResultList()
		{				
			try
			{ 
				Logger.Write(String.Format("GetResultList \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				// Returns an empty list when there are no result rows.
				List<Result> items = new List<Result>();
				const string spName = "GetResultList";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;							
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					while (reader.Read())
					{
						Result item = new Result();
						FillItem(reader, item);
						items.Add(item);
					}
					reader.Close();
				}
				return items;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Fills the Result object with a IDataReader
		/// </summary>
		/// <param name="reader">IDataReader object</param>
		/// <param name="item">Result object to fill</param>
		protected virtual void FillItem(IDataReader reader, Result item)
		{
			#region Get Ordinals
			int ordinalId = reader.GetOrdinal("Id");
			int ordinalQuestionId = reader.GetOrdinal("QuestionId");
			// Result rows have no IsDeleted column. They carry LOVAnswerId, Login, BoolAnswer,
			// TextAnswer and DateCreated, and all seven named columns must be present.
			int ordinalLOVAnswerId = reader.GetOrdinal("LOVAnswerId");
			int ordinalLogin = reader.GetOrdinal("Login");
			int ordinalBoolAnswer = reader.GetOrdinal("BoolAnswer");
			int ordinalTextAnswer = reader.GetOrdinal("TextAnswer");
			int ordinalDateCreated = reader.GetOrdinal("DateCreated");
			#endregion
			
			#region Fill Values
			if (!reader.IsDBNull(ordinalId))
				item.Id = reader.GetGuid(ordinalId);
				
			if (!reader.IsDBNull(ordinalQuestionId))
				item.QuestionId = reader.GetGuid(ordinalQuestionId);
				
			if (!reader.IsDBNull(ordinalLOVAnswerId))
				item.LOVAnswerId = reader.GetGuid(ordinalLOVAnswerId);
				
			// Login here is a column of the Result row itself, separate from the acting user's
			// login that the other write methods send.
			if (!reader.IsDBNull(ordinalLogin))
				item.Login = reader.GetString(ordinalLogin);
				
			if (!reader.IsDBNull(ordinalBoolAnswer))
				item.BoolAnswer = reader.GetBoolean(ordinalBoolAnswer);
				
			if (!reader.IsDBNull(ordinalTextAnswer))
				item.TextAnswer = reader.GetString(ordinalTextAnswer);
				
			// GetDateTime copies the stored date and time as is, with no time zone conversion.
			if (!reader.IsDBNull(ordinalDateCreated))
				item.DateCreated = reader.GetDateTime(ordinalDateCreated);
				
			#endregion
		}
		
		/// <summary>
		/// Updates an instance of Result type to the database
		/// </summary>
		/// <param name="item">Result instance</param>
		public virtual void UpdateResult(Result item)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");

				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// Runs the result write in its own transaction. A failure rolls back
						// before the exception is rethrown.
						UpdateResult(item, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}
		}


		/// <summary>
		/// Updates an instance of Result type to the database with a transaction
		/// </summary>
		/// <param name="item">Result instance</param>
		/// <param name="dateCreated">dateCreated</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void UpdateResult(Result item, DateTime dateCreated, DbTransaction transaction)
		{	
			try
			{ 
				Logger.Write(String.Format("UpdateResult - {0} \n Assembly - {1}", item.Id, Assembly.GetExecutingAssembly().FullName));
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				// Guid.Empty is not accepted as a Result id.
				if (item.Id == Guid.Empty)
				{
					throw new ArgumentOutOfRangeException("id");
				}
				
				const string spName = "UpdateResult";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;
				database.AddInParameter(cmd, "@Id", DbType.Guid, item.Id);
				// A QuestionId of Guid.Empty is sent as null, as in the Answer update.
				if (item.QuestionId != Guid.Empty)
				{
					database.AddInParameter(cmd, "@QuestionId", DbType.Guid, item.QuestionId);
				}
				else
				{
					database.AddInParameter(cmd, "@QuestionId", DbType.Guid, null);
				}
				// LOVAnswerId, Login, BoolAnswer and TextAnswer are sent exactly as the object
				// holds them. A LOVAnswerId of Guid.Empty therefore reaches the procedure as
				// Guid.Empty, not as null.
				database.AddInParameter(cmd, "@LOVAnswerId", DbType.Guid, item.LOVAnswerId);
				database.AddInParameter(cmd, "@Login", DbType.String, item.Login);
				database.AddInParameter(cmd, "@BoolAnswer", DbType.Boolean, item.BoolAnswer);
				database.AddInParameter(cmd, "@TextAnswer", DbType.String, item.TextAnswer);
				// @DateCreated comes from the Result itself. DateTime.MinValue, the default of an
				// unassigned DateTime, is sent as null: a Result built in code without a date
				// yields a null @DateCreated, while one read from a row with a date keeps that
				// date.
				if (item.DateCreated != DateTime.MinValue)
				{
					database.AddInParameter(cmd, "@DateCreated", DbType.DateTime, item.DateCreated);
				}
				else
				{
					database.AddInParameter(cmd, "@DateCreated", DbType.DateTime, null);
				}
				// The command holds the seven Result fields only and no @UserLogin parameter,
				// unlike the other write overloads.
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
			}
		}
		

		/// <summary>
		/// Deletes an item from the Result table.
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		public virtual void DeleteResult(Guid id)
		{				
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				
				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// Deletes the result inside its own transaction, using DateTime.Now as the
						// deletion time.
						DeleteResult(id, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}

		/// <summary>
		/// Deletes an item from the Result table given a datetime deleted and a transaction to run under
		/// </summary>
		/// <param name="id">The id of the item to delete</param>
		/// <param name="dateDeleted">The date the item was deleted</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void DeleteResult(Guid id, DateTime dateDeleted, DbTransaction transaction)
		{				
			try
			{ 
				Logger.Write(String.Format("DeleteResult - {0} \n Assembly - {1}", id.ToString(), Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				const string spName = "DeleteResult";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				// Binds the result id, the deletion time and the acting user's login.
				database.AddInParameter(cmd, "@Id", DbType.Guid, id);
				database.AddInParameter(cmd, "@DateDeleted", DbType.DateTime, dateDeleted);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}
		#endregion
		#region User

		/// <summary>
		/// Gets an item from the User table
		/// </summary>
		/// <param name="login">The id of the User</param>
		/// <returns>User instance</returns>
		public virtual User GetUserById(String login)
		{				
			try
			{ 
				// Users are looked up by login, so the login string is what gets logged.
				Logger.Write(String.Format("GetUserById - {0} \n Assembly - {1}", login, Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				User item = null;
				const string spName = "GetUserById";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				// Users are keyed by a login string, bound as DbType.String, instead of by a Guid
				// like every other entity kind here.
				database.AddInParameter(cmd, "@Login", DbType.String, login);		
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					// Returns null when no user matches the login.
					if (reader.Read())
					{
						item = new User();
						FillItem(reader, item);
					}
					reader.Close();
				}
				return item;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Returns a collection of all the items in the User table.
		/// </summary>
		/// <returns>User collection</returns>
		public virtual List<User> GetUserList()
		{				
			try
			{ 
				Logger.Write(String.Format("GetUserList \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
								
				// Returns an empty list when there are no users.
				List<User> items = new List<User>();
				const string spName = "GetUserList";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;							
				
				using(IDataReader reader = database.ExecuteReader(cmd))
				{
					while (reader.Read())
					{
						User item = new User();
						FillItem(reader, item);
						items.Add(item);
					}
					reader.Close();
				}
				return items;
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}		
		}

		/// <summary>
		/// Fills the User object with a IDataReader
		/// </summary>
		/// <param name="reader">IDataReader object</param>
		/// <param name="item">User object to fill</param>
		protected virtual void FillItem(IDataReader reader, User item)
		{
			#region Get Ordinals
			// User rows need all ten named columns, with Login first among them. Because ordinals
			// are looked up by name, the order of these ten lines does not have to match the
			// result set.
			int ordinalLogin = reader.GetOrdinal("Login");
			int ordinalFirstName = reader.GetOrdinal("FirstName");
			int ordinalLastName = reader.GetOrdinal("LastName");
			int ordinalPwd = reader.GetOrdinal("Pwd");
			int ordinalEmail = reader.GetOrdinal("Email");
			int ordinalCountryId = reader.GetOrdinal("CountryId");
			int ordinalRoleId = reader.GetOrdinal("RoleId");
			int ordinalProgramId = reader.GetOrdinal("ProgramId");
			int ordinalCompanyId = reader.GetOrdinal("CompanyId");
			int ordinalStartDate = reader.GetOrdinal("StartDate");
			#endregion
			
			#region Fill Values
			if (!reader.IsDBNull(ordinalLogin))
				item.Login = reader.GetString(ordinalLogin);
				
			if (!reader.IsDBNull(ordinalFirstName))
				item.FirstName = reader.GetString(ordinalFirstName);
				
			if (!reader.IsDBNull(ordinalLastName))
				item.LastName = reader.GetString(ordinalLastName);
				
			if (!reader.IsDBNull(ordinalPwd))
				item.Pwd = reader.GetString(ordinalPwd);
				
			if (!reader.IsDBNull(ordinalEmail))
				item.Email = reader.GetString(ordinalEmail);
				
			// CountryId, ProgramId and CompanyId are Guid columns. A NULL in any of them leaves
			// the matching property at its default.
			if (!reader.IsDBNull(ordinalCountryId))
				item.CountryId = reader.GetGuid(ordinalCountryId);
				
			// RoleId is read with GetByte, so the column must be single-byte and its values range
			// from 0 to 255.
			if (!reader.IsDBNull(ordinalRoleId))
				item.RoleId = reader.GetByte(ordinalRoleId);
				
			if (!reader.IsDBNull(ordinalProgramId))
				item.ProgramId = reader.GetGuid(ordinalProgramId);
				
			if (!reader.IsDBNull(ordinalCompanyId))
				item.CompanyId = reader.GetGuid(ordinalCompanyId);
				
			// StartDate is copied without conversion when present. A NULL leaves the property's
			// default, which the update below turns back into null if it is DateTime.MinValue.
			if (!reader.IsDBNull(ordinalStartDate))
				item.StartDate = reader.GetDateTime(ordinalStartDate);
				
			#endregion
		}
		
		/// <summary>
		/// Updates an instance of User type to the database
		/// </summary>
		/// <param name="item">User instance</param>
		public virtual void UpdateUser(User item)
		{
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");

				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// Passes DateTime.Now as the dateCreated of the user write and commits
						// only if the write succeeds.
						UpdateUser(item, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}
		}


		/// <summary>
		/// Updates an instance of User type to the database with a transaction
		/// </summary>
		/// <param name="item">User instance</param>
		/// <param name="dateCreated">dateCreated</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void UpdateUser(User item, DateTime dateCreated, DbTransaction transaction)
		{	
			try
			{ 
				// Logs the login before validation, so a rejected empty login is still logged.
				Logger.Write(String.Format("UpdateUser - {0} \n Assembly - {1}", item.Login, Assembly.GetExecutingAssembly().FullName));
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				// Only a login that equals String.Empty is refused. A null login or one made of
				// spaces passes this check and goes on to the procedure.
				if (item.Login == String.Empty)
				{
					throw new ArgumentOutOfRangeException("id");
				}
				
				const string spName = "UpdateUser";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;
				database.AddInParameter(cmd, "@Login", DbType.String, item.Login);
				database.AddInParameter(cmd, "@FirstName", DbType.String, item.FirstName);
				database.AddInParameter(cmd, "@LastName", DbType.String, item.LastName);
				database.AddInParameter(cmd, "@Pwd", DbType.String, item.Pwd);
				database.AddInParameter(cmd, "@Email", DbType.String, item.Email);
				// CountryId, ProgramId and CompanyId each send null when they equal Guid.Empty. A
				// user with no country, program or company gets null for each of those three
				// parameters.
				if (item.CountryId != Guid.Empty)
				{
					database.AddInParameter(cmd, "@CountryId", DbType.Guid, item.CountryId);
				}
				else
				{
					database.AddInParameter(cmd, "@CountryId", DbType.Guid, null);
				}
				// RoleId is sent as DbType.Int16, which holds any byte value FillItem can read.
				database.AddInParameter(cmd, "@RoleId", DbType.Int16, item.RoleId);
				if (item.ProgramId != Guid.Empty)
				{
					database.AddInParameter(cmd, "@ProgramId", DbType.Guid, item.ProgramId);
				}
				else
				{
					database.AddInParameter(cmd, "@ProgramId", DbType.Guid, null);
				}
				if (item.CompanyId != Guid.Empty)
				{
					database.AddInParameter(cmd, "@CompanyId", DbType.Guid, item.CompanyId);
				}
				else
				{
					database.AddInParameter(cmd, "@CompanyId", DbType.Guid, null);
				}
				// A StartDate of DateTime.MinValue is sent as null, so an unset start date is not
				// stored as that minimum date.
				if (item.StartDate != DateTime.MinValue)
				{
					database.AddInParameter(cmd, "@StartDate", DbType.DateTime, item.StartDate);
				}
				else
				{
					database.AddInParameter(cmd, "@StartDate", DbType.DateTime, null);
				}
				// @DateCreated comes from the caller's timestamp and @StartDate from the object
				// itself, so the two can differ.
				database.AddInParameter(cmd, "@DateCreated", DbType.DateTime, dateCreated);
				// As in the other write overloads, the acting user's login is read from the
				// current web request.
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
			}
		}
		

		/// <summary>
		/// Deletes an item from the User table.
		/// </summary>
		/// <param name="login">The login of the user to delete</param>
		public virtual void DeleteUser(string login)
		{				
			try
			{
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				
				using (DbConnection con = database.CreateConnection())
				{										
					con.Open();
					DbTransaction transaction = con.BeginTransaction();
					try
					{
						// Deletes the user inside its own transaction, with DateTime.Now as the
						// deletion time.
						DeleteUser(login, DateTime.Now, transaction);
						transaction.Commit();
					}
					catch
					{
						transaction.Rollback();
						throw;
					}
					finally
					{
						con.Close();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}

		/// <summary>
		/// Deletes an item from the User table given a datetime deleted and a transaction to run under
		/// </summary>
		/// <param name="login">The login of the user to delete</param>
		/// <param name="dateDeleted">The date the item was deleted</param>
		/// <param name="transaction">Transaction object</param>
		public virtual void DeleteUser(string login, DateTime dateDeleted, DbTransaction transaction)
		{				
			try
			{ 
				Logger.Write(String.Format("DeleteUser - {0} \n Assembly - {1}", login, Assembly.GetExecutingAssembly().FullName));															
				
				Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
				const string spName = "DeleteUser";
				DbCommand cmd = database.GetSqlStringCommand(spName);
				cmd.CommandType = CommandType.StoredProcedure;				
				// The user to delete is identified by login, bound as a string, together with the
				// deletion time and the acting user's login.
				database.AddInParameter(cmd, "@Login", DbType.String, login);
				database.AddInParameter(cmd, "@DateDeleted", DbType.DateTime, dateDeleted);
				database.AddInParameter(cmd, "@UserLogin", DbType.String, System.Web.HttpContext.Current.User.Identity.Name);
				database.ExecuteNonQuery(cmd, transaction);
			}
			catch (Exception ex)
			{
				ExceptionPolicy.HandleException(ex, "Log Only Policy");				    
				throw;
			}				
		}
		#endregion
	}
}
