/*
 * Reads and writes questionnaires, programs, companies, questions, answers, users and results by
 * running named stored procedures on the "AspQuestionnaireServer" database through Enterprise
 * Library. Most methods follow one pattern: get a Database from the factory, build a command with
 * typed parameters, then either map reader rows into entity objects through the FillItem overloads
 * or return a DataTable, DataSet, row count or scalar. Saving a questionnaire is one transaction
 * that walks the whole tree: the questionnaire row, then its question links, then each question,
 * whose own save rewrites its answers, so everything commits or rolls back together. Reading a
 * questionnaire or question by id adds child collections to the base lookup. Failures are logged
 * under "Log Only Policy" and rethrown, and audit parameters take the login of the current HTTP
 * user.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using AspQuestionnaire.BusinessEntity;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Data;
using System.Reflection;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using System.Globalization;

namespace AspQuestionnaire.DALC
{
    /// <summary>
    /// Extends BaseDataProvider with collection loaders, status updates, transactional tree saves
    /// and extra column mapping; the overrides below call the base implementation first and then
    /// add their own reads or writes.
    /// </summary>
    public class DataProvider : BaseDataProvider
    {
        #region Questionnaire

        /// <summary>
        /// Saves a questionnaire together with its questions and their answers on one connection
        /// and one transaction, so a failure at any level leaves none of the changes in place.
        /// </summary>
        public override void UpdateQuestionnaire(Questionnaire item)
        {
            try
            {
                // Taken once and passed to every step, so all audit rows written by this save
                // carry the same timestamp.
                DateTime dateCreated = DateTime.Now;
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                using (DbConnection dbConnection = database.CreateConnection())
                {
                    dbConnection.Open();
                    // Every helper called below receives this transaction and runs its command on
                    // this connection instead of opening its own.
                    DbTransaction transaction = dbConnection.BeginTransaction();
                    try
                    {
                        // The questionnaire row is written first; the question link delete and the
                        // question writes that follow all depend on the same questionnaire id.
                        UpdateQuestionnaire(item, dateCreated, transaction);
                        // Runs the DeleteQuestionnaireQuestion procedure for this questionnaire
                        // before the loop, so the questions written next are the ones present in
                        // item.Questions when the transaction commits.
                        DeleteQuestionnaireQuestion(item.Id, dateCreated, transaction);
                        // Each UpdateQuestion call also deletes and rewrites that question's
                        // answers, so a questionnaire with 3 questions of 4 answers each issues 3
                        // question writes, 3 answer deletes and 12 answer writes here.
                        foreach (Question question in item.Questions)
                            UpdateQuestion(question, dateCreated, transaction);
                        // Reached only when every step succeeded; nothing written above is visible
                        // to other connections before this.
                        transaction.Commit();
                    }
                    catch
                    {
                        // Undoes all the writes above, then rethrows so the outer handler logs the
                        // original exception.
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        // Runs on success and on failure; the using block would also dispose the
                        // connection afterwards.
                        dbConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs through the exception handling block and rethrows unchanged, so callers
                // still receive the exception.
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }


        #endregion

        #region Program

        /// <summary>
        /// Builds a Program with the given id, not deleted, and hands it to the
        /// UpdateProgram(Program) overload.
        /// </summary>
        public void UpdateProgram(Guid id, string name, string description)
        {
            Program program = new Program { Id = id, Name = name, Description = description, IsDeleted = false };
            UpdateProgram(program);
        }

        /// <summary>
        /// Insert and update share the UpdateProgram(Program) path; the only difference is the
        /// freshly generated id.
        /// </summary>
        public void InsertProgram(string name, string description)
        {
            Program program = new Program { Id = Guid.NewGuid(), Name = name, Description = description, IsDeleted = false };
            UpdateProgram(program);
        }

        /// <summary>
        /// Runs the UpdateProgramStatus procedure for one program and returns the row count
        /// reported by ExecuteNonQuery; it runs outside any transaction.
        /// </summary>
        public int UpdateProgramStatus(Guid id)
        {
            try
            {
                Logger.Write(String.Format("UpdateProgramStatus - {0} \n Assembly - {1}", id, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "[UpdateProgramStatus]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                // Changing CommandType after GetSqlStringCommand is what makes the name run as a
                // stored procedure call with the parameters bound to its arguments.
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@Id", DbType.Guid, id);
                database.AddInParameter(dbCommand, "@DateCreated", DbType.DateTime, DateTime.Now);
                // Needs a current HTTP request with a user; that login is recorded as the acting
                // user.
                database.AddInParameter(dbCommand, "@UserLogin", DbType.String, HttpContext.Current.User.Identity.Name);
                return database.ExecuteNonQuery(dbCommand);
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Returns one Program per row, filled by the FillItem overload for Program; when the
        /// procedure returns no rows the result is an empty list, not null.
        /// </summary>
        public virtual List<Program> GetProgramFullList()
        {
            try
            {
                Logger.Write(String.Format("GetProgramFullList \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                List<Program> returnValue = new List<Program>();
                string sql = "GetProgramFullList";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                using (IDataReader reader = database.ExecuteReader(dbCommand))
                {
                    while (reader.Read())
                    {
                        Program item = new Program();
                        FillItem(reader, item);
                        returnValue.Add(item);
                    }
                    reader.Close();
                }
                return returnValue;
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
        /// Builds a Company with the given id, not deleted, and passes it to the
        /// UpdateCompany(Company) overload.
        /// </summary>
        public void UpdateCompany(Guid id, string name, string description)
        {
            Company company = new Company { Id = id, Name = name, Description = description, IsDeleted = false };
            UpdateCompany(company);
        }

        /// <summary>
        /// Same path as UpdateCompany but with a freshly generated id, so a new row is produced.
        /// </summary>
        public void InsertCompany(string name, string description)
        {
            Company company = new Company  { Id = Guid.NewGuid(), Name = name, Description = description, IsDeleted = false };
            UpdateCompany(company);
        }

        /// <summary>
        /// Runs UpdateCompanyStatus for one company, stamped with the current time and HTTP user,
        /// and returns the affected row count.
        /// </summary>
        public int UpdateCompanyStatus(Guid id)
        {
            try
            {
                Logger.Write(String.Format("UpdateCompanyStatus - {0} \n Assembly - {1}", id, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "[UpdateCompanyStatus]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@Id", DbType.Guid, id);
                database.AddInParameter(dbCommand, "@DateCreated", DbType.DateTime, DateTime.Now);
                database.AddInParameter(dbCommand, "@UserLogin", DbType.String, HttpContext.Current.User.Identity.Name);
                return database.ExecuteNonQuery(dbCommand);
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
        /// Loads the questionnaires of one program; each row goes through the Questionnaire
        /// FillItem override below, so AnswerDate is read only when the result set is wide enough.
        /// </summary>
        public QuestionnaireCollection GetQuestionnaireListForProgram(Guid programId)
        {
            try
            {
                Logger.Write(String.Format("GetQuestionnaireListForProgram \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                QuestionnaireCollection returnValue = new QuestionnaireCollection();
                string sql = "[GetQuestionnaireListForProgram]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@ProgramId", DbType.Guid, programId);
                using (IDataReader reader = database.ExecuteReader(dbCommand))
                {
                    while (reader.Read())
                    {
                        Questionnaire item = new Questionnaire();
                        FillItem(reader, item);
                        returnValue.Add(item);
                    }
                    reader.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Same mapping as GetQuestionnaireListForProgram but against the
        /// GetFullQuestionnaireListForProgram procedure; the row set it returns is decided by that
        /// procedure.
        /// </summary>
        public QuestionnaireCollection GetFullQuestionnaireListForProgram(Guid programId)
        {
            try
            {
                Logger.Write(String.Format("GetFullQuestionnaireListForProgram \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                QuestionnaireCollection returnValue = new QuestionnaireCollection();
                string sql = "[GetFullQuestionnaireListForProgram]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@ProgramId", DbType.Guid, programId);
                using (IDataReader reader = database.ExecuteReader(dbCommand))
                {
                    while (reader.Read())
                    {
                        Questionnaire item = new Questionnaire();
                        FillItem(reader, item);
                        returnValue.Add(item);
                    }
                    reader.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Uses the login of the current HTTP user, so it needs a request context.
        /// </summary>
        public List<Questionnaire> GetQuestionnaireListForUser()
        {
            return GetQuestionnaireListForUser(HttpContext.Current.User.Identity.Name);
        }

        /// <summary>
        /// Loads the questionnaires returned for a login; rows are mapped by the Questionnaire
        /// FillItem override, which also picks up AnswerDate when that column is present.
        /// </summary>
        public List<Questionnaire> GetQuestionnaireListForUser(string login)
        {
            try
            {
                Logger.Write(String.Format("GetQuestionnaireListForUser \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                List<Questionnaire> returnValue = new List<Questionnaire>();
                string sql = "[GetQuestionnaireListForUser]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@Login", DbType.String, login);
                using (IDataReader reader = database.ExecuteReader(dbCommand))
                {
                    while (reader.Read())
                    {
                        Questionnaire item = new Questionnaire();
                        FillItem(reader, item);
                        returnValue.Add(item);
                    }
                    reader.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Takes the base lookup and attaches the full question list, each question already
        /// carrying its answers.
        /// </summary>
        public  override Questionnaire GetQuestionnaireById(Guid id)
        {
            Questionnaire item = base.GetQuestionnaireById(id);
            // Costs one query for the questions plus one per question for its answers, so 5
            // questions mean 6 queries in total.
            item.Questions = GetQuestionListForQuestionnaire(id);
            return item;
        }

        /// <summary>
        /// Meant to be called inside a save: it uses the caller's transaction and timestamp instead
        /// of creating its own.
        /// </summary>
        public void DeleteQuestionnaireQuestion(Guid questionnaireId, DateTime dateCreated, DbTransaction transaction)
        {
            try
            {
                Logger.Write(String.Format("DeleteQuestionnaireQuestion - {0} \n Assembly - {1}", questionnaireId, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "DeleteQuestionnaireQuestion";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@QuestionnaireId", DbType.Guid, questionnaireId);
                database.AddInParameter(dbCommand, "@DateCreated", DbType.DateTime, dateCreated);
                database.AddInParameter(dbCommand, "@UserLogin", DbType.String, HttpContext.Current.User.Identity.Name);
                // This ExecuteNonQuery overload runs on the transaction's connection, so the
                // delete commits or rolls back with the rest of the save.
                database.ExecuteNonQuery(dbCommand, transaction);
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }


        /// <summary>
        /// Runs UpdateQuestionnaireStatus for one questionnaire, stamped with the current time and
        /// HTTP user, and returns the affected row count.
        /// </summary>
        public int UpdateQuestionnaireStatus(Guid questionnaireId)
        {
            try
            {
                Logger.Write(String.Format("UpdateQuestionnaireStatus \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "[UpdateQuestionnaireStatus]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@Id", DbType.Guid, questionnaireId);
                database.AddInParameter(dbCommand, "@DateCreated", DbType.DateTime, DateTime.Now);
                database.AddInParameter(dbCommand, "@UserLogin", DbType.String, HttpContext.Current.User.Identity.Name);
                return database.ExecuteNonQuery(dbCommand);
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Extends the base mapping with AnswerDate, which only some procedures return.
        /// </summary>
        protected  override void FillItem(IDataReader reader, Questionnaire item)
        {
            base.FillItem(reader, item);
            // The column count decides whether AnswerDate is read: a five-column row leaves it
            // unset, while a six-column row must contain a column named AnswerDate or GetOrdinal
            // throws.
            if (reader.FieldCount > 5)
            {
                 int indexOfAnswerDate = reader.GetOrdinal("AnswerDate");
                // A database null leaves AnswerDate at whatever value the new Questionnaire
                // already had.
                if (!reader.IsDBNull(indexOfAnswerDate))
                    item.AnswerDate = reader.GetDateTime(indexOfAnswerDate);
            }
        }

        #endregion

        #region Question

        /// <summary>
        /// Returns the first table of the result; CommandType stays at its default here, unlike the
        /// other commands, and no parameters are added.
        /// </summary>
        public DataTable GetQuestionType()
        {
            try
            {
                Logger.Write(String.Format("GetQuestionType \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "GetQuestionType";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                return database.ExecuteDataSet(dbCommand).Tables[0];
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }
        /// <summary>
        /// Loads the questions of a questionnaire, each with its answer collection, in the order
        /// the procedure returns them.
        /// </summary>
        public QuestionCollection GetQuestionListForQuestionnaire(Guid questionnaireId)
        {
            try
            {
                Logger.Write(String.Format("GetQuestionListForQuestionnaire \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                QuestionCollection returnValue = new QuestionCollection();
                string sql = "[GetQuestionListForQuestionnaire]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@QuestionnaireId", DbType.Guid, questionnaireId);

                using (IDataReader reader = database.ExecuteReader(dbCommand))
                {
                    while (reader.Read())
                    {
                        Question item = new Question();
                        FillItem(reader, item);
                        // The answers are fetched by a separate call while this reader is still
                        // open, one extra query for each question row.
                        item.Answers = GetAnswerListForQuestion(item.Id);
                        returnValue.Add(item);
                    }
                    reader.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Takes the base lookup and attaches the answers of that question.
        /// </summary>
        public  override Question GetQuestionById(Guid id)
        {
            Question item = base.GetQuestionById(id);
            item.Answers = GetAnswerListForQuestion(id);
            return item;
        }

        /// <summary>
        /// Writes the question row through the base class, then replaces its answers, all on the
        /// caller's transaction and timestamp.
        /// </summary>
        public override void UpdateQuestion(Question item, DateTime dateCreated, DbTransaction transaction)
        {
            try
            {
                base.UpdateQuestion(item, dateCreated, transaction);
                // Runs before the loop so the answers written next are the ones in item.Answers
                // when the transaction commits.
                DeleteQuestionAnswer(item.Id, dateCreated, transaction);
                foreach (Answer answer in item.Answers)
                    UpdateAnswer(answer, dateCreated, transaction);
            }
            catch (Exception ex)
            {
                // An exception here is logged, rethrown, and logged again by the caller's handler
                // when the caller is UpdateQuestionnaire.
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Used by UpdateQuestion within a save; the caller supplies the transaction and the shared
        /// timestamp.
        /// </summary>
        public void DeleteQuestionAnswer(Guid questionId, DateTime dateCreated, DbTransaction transaction)
        {
            try
            {
                Logger.Write(String.Format("DeleteQuestionAnswer - {0} \n Assembly - {1}", questionId, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "DeleteQuestionAnswer";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@QuestionId", DbType.Guid, questionId);
                database.AddInParameter(dbCommand, "@DateCreated", DbType.DateTime, dateCreated);
                database.AddInParameter(dbCommand, "@UserLogin", DbType.String, HttpContext.Current.User.Identity.Name);
                database.ExecuteNonQuery(dbCommand, transaction);
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Returns the first table produced by GetTotalResultsForQuestion for one question, year
        /// and company.
        /// </summary>
        public DataTable GetTotalResultsForQuestion(Guid questionId, int year, Guid companyId)
        {
            try
            {
                Logger.Write(String.Format("GetTotalResultsForQuestion \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "[GetTotalResultsForQuestion]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@QuestionId", DbType.Guid, questionId);
                // year is an int but sent as DbType.Int16, so it must fit in 16 bits; any
                // four-digit year does.
                database.AddInParameter(dbCommand, "@Year", DbType.Int16, year);
                database.AddInParameter(dbCommand, "@CompanyId", DbType.Guid, companyId);
                return database.ExecuteDataSet(dbCommand).Tables[0];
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
        /// Loads one Answer per row through the Answer FillItem overload; no rows give an empty
        /// collection.
        /// </summary>
        public AnswerCollection GetAnswerListForQuestion(Guid questionId)
        {
            try
            {
                Logger.Write(String.Format("GetAnswerListForQuestion \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                AnswerCollection returnValue = new AnswerCollection();
                string sql = "[GetAnswerListForQuestion]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@QuestionId", DbType.Guid, questionId);

                using (IDataReader reader = database.ExecuteReader(dbCommand))
                {
                    while (reader.Read())
                    {
                        Answer item = new Answer();
                        FillItem(reader, item);
                        returnValue.Add(item);
                    }
                    reader.Close();
                }
                return returnValue;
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
        /// Returns true when the LoginUser procedure yields a first row for this login and password
        /// pair.
        /// </summary>
        public bool LoginUser(string login, string password)
        {
            try
            {
                Logger.Write(String.Format("LoginUser - {0} \n Assembly - {1}", login, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "LoginUser";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@Login", DbType.String, login);
                database.AddInParameter(dbCommand, "@Pwd", DbType.String, password);
                // ExecuteScalar gives null only when there is no row, so any first row counts as a
                // match whatever its first column holds.
                if (database.ExecuteScalar(dbCommand) != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Returns the first column of the first row from GetUserRole as text.
        /// </summary>
        public string GetUserRole(string login)
        {
            try
            {
                Logger.Write(String.Format("GetUserRole - {0} \n Assembly - {1}", login, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "GetUserRole";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
            database.AddInParameter(dbCommand, "@Login", DbType.String, login);
                return database.ExecuteScalar(dbCommand).ToString();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Adds the Country, Role, Program and Company names to the base user mapping when the
        /// result set carries them.
        /// </summary>
        protected override void FillItem(IDataReader reader, User item)
        {
            base.FillItem(reader, item);
            // Only result sets with more than ten columns are expected to have these four columns;
            // each is looked up by name, so a wider row without one of them makes GetOrdinal
            // throw.
            if (reader.FieldCount > 10)
            {
                int indexOfCountry = reader.GetOrdinal("Country");
                int indexOfRole = reader.GetOrdinal("Role");
                int indexOfProgram = reader.GetOrdinal("Program");
                int indexOfCompany = reader.GetOrdinal("Company");
                // Each of the four fields is copied only when not null; a null leaves the property
                // as the new User had it.
                if (!reader.IsDBNull(indexOfCountry))
                    item.Country = reader.GetString(indexOfCountry);
                if (!reader.IsDBNull(indexOfRole))
                    item.Role = reader.GetString(indexOfRole);
                if (!reader.IsDBNull(indexOfProgram))
                    item.Program = reader.GetString(indexOfProgram);
                if (!reader.IsDBNull(indexOfCompany))
                    item.Company = reader.GetString(indexOfCompany);
            }

        }

        /// <summary>
        /// Loads one User per row for a role; roleId is sent as Int16, so it must lie within 16-bit
        /// range.
        /// </summary>
        public List<User> GetUserListByRole(int roleId)
        {
            try
            {
                Logger.Write(String.Format("GetUserListByRole - {0} \n Assembly - {1}", roleId, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                List<User> returnValue = new List<User>();
                string sql = "[GetUserListByRole]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@RoleId", DbType.Int16, roleId);
                using (IDataReader reader = database.ExecuteReader(dbCommand))
                {
                    while (reader.Read())
                    {
                        User item = new User();
                        FillItem(reader, item);
                        returnValue.Add(item);
                    }
                    reader.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row matches; when several rows come back only the first is mapped.
        /// </summary>
        public User GetUserByLogin(string login)
        {
            try
            {
                Logger.Write(String.Format("GetUserByLogin - {0} \n Assembly - {1}", login, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                User returnValue = null;
                string sql = "[GetUserByLogin]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@Login", DbType.String, login);
                using (IDataReader reader = database.ExecuteReader(dbCommand))
                {
                    if (reader.Read())
                    {
                        returnValue = new User();
                        FillItem(reader, returnValue);
                    }
                    reader.Close();
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Builds a User from plain strings and passes it to the UpdateUser(User) overload.
        /// </summary>
        public void UpdateUser(string login, string firstName, string lastName, string pwd, string email, string countryId, byte roleId, string programId, string companyId, string startDate)
        {
            User user = new User();
            user.Login = login;
            user.FirstName = firstName;
            user.LastName = lastName;
            user.Pwd = pwd;
            user.Email = email;
            // A null id leaves the property unset; non-null text must be a valid Guid or the
            // constructor throws FormatException, and the same holds for programId and companyId.
            if (countryId != null)
            {
                user.CountryId = new Guid(countryId);
            }
            user.RoleId = roleId;
            if (programId != null)
            {
                user.ProgramId = new Guid(programId);
            }
            if (companyId != null)
            {
                user.CompanyId = new Guid(companyId);
            }
            // en-GB puts the day before the month, so "03/04/..." is read with 03 as the day.
            IFormatProvider culture = new CultureInfo("en-GB", true);
            // NoCurrentDateDefault means a time-only string gets the minimum date instead of
            // today's date; a null startDate makes Parse throw.
            user.StartDate = DateTime.Parse(startDate, culture, DateTimeStyles.NoCurrentDateDefault);
               
            
            UpdateUser(user);
        }

        /// <summary>
        /// Runs UpdateUserStatus for one login, stamped with the current time and HTTP user, and
        /// returns the affected row count.
        /// </summary>
        public int UpdateUserStatus(string login)
        {
            try
            {
                Logger.Write(String.Format("UpdateUserStatus - {0} \n Assembly - {1}", login, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "[UpdateUserStatus]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@Login", DbType.String, login);
                database.AddInParameter(dbCommand, "@DateCreated", DbType.DateTime, DateTime.Now);
                database.AddInParameter(dbCommand, "@UserLogin", DbType.String, HttpContext.Current.User.Identity.Name);
                return database.ExecuteNonQuery(dbCommand);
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
        /// Saves a batch of results on one connection and transaction, so either every item is
        /// written or none is.
        /// </summary>
        public void SaveResults(List<Result> items)
        {
            try
            {
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                using (DbConnection dbConnection = database.CreateConnection())
                {
                    dbConnection.Open();
                    DbTransaction transaction = dbConnection.BeginTransaction();
                    try
                    {
                        // Each item reads DateTime.Now separately, so rows in one batch can carry
                        // slightly different timestamps; an empty list commits an empty
                        // transaction.
                        foreach (Result item in items)
                            UpdateResult(item, DateTime.Now, transaction);
                        transaction.Commit();
                    }
                    catch
                    {
                        // Undoes the items already written in this batch before the exception is
                        // rethrown and logged.
                        transaction.Rollback();
                        throw;
                    }
                    finally
                    {
                        dbConnection.Close();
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
        /// Returns the whole DataSet, so every result set produced by GetResultListForUser reaches
        /// the caller.
        /// </summary>
        public DataSet GetResultListForUser(Guid questionnaireId, string login)
        {
            try
            {
                Logger.Write(String.Format("GetResultListForUser - {0} \n Assembly - {1}", questionnaireId, Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "[GetResultListForUser]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@QuestionnaireId", DbType.Guid, questionnaireId);
                database.AddInParameter(dbCommand, "@Login", DbType.String, login);
                return database.ExecuteDataSet(dbCommand);
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "Log Only Policy");
                throw;
            }
        }

        /// <summary>
        /// Returns the scalar from GetQuestionnaireResults for one questionnaire.
        /// </summary>
        public int GetQuestionnaireResults(Guid questionnaireId)
        {
            try
            {
                Logger.Write(String.Format("GetQuestionnaireResults \n Assembly - {0}", Assembly.GetExecutingAssembly().FullName));
                Database database = DatabaseFactory.CreateDatabase("AspQuestionnaireServer");
                string sql = "[GetQuestionnaireResults]";
                DbCommand dbCommand = database.GetSqlStringCommand(sql);
                dbCommand.CommandType = CommandType.StoredProcedure;
                database.AddInParameter(dbCommand, "@Id", DbType.Guid, questionnaireId);
                // The cast needs the first column of the first row to be an int; no row, a null
                // value or another numeric type makes it throw.
                return (int)database.ExecuteScalar(dbCommand);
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
