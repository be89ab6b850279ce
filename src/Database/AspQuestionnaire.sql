-- AspQuestionnaire database for MariaDB: the tables, the stored procedures that the DALC and the
-- markup call, and the fixed rows. Loaded once into an empty server: mariadb < AspQuestionnaire.sql
-- Inside a procedure a parameter hides a column of the same name, so columns are always qualified.

CREATE DATABASE IF NOT EXISTS AspQuestionnaire CHARACTER SET utf8mb4;
USE AspQuestionnaire;

CREATE TABLE Program (Id CHAR(36) NOT NULL PRIMARY KEY, Name VARCHAR(128), Description VARCHAR(1028),
  IsDeleted BIT NOT NULL DEFAULT 0, DateCreated DATETIME, UserLogin VARCHAR(128)) ENGINE=InnoDB;
CREATE TABLE Company (Id CHAR(36) NOT NULL PRIMARY KEY, Name VARCHAR(128), Description VARCHAR(1028),
  IsDeleted BIT NOT NULL DEFAULT 0, DateCreated DATETIME, UserLogin VARCHAR(128)) ENGINE=InnoDB;
CREATE TABLE Country (Id CHAR(36) NOT NULL PRIMARY KEY, Name VARCHAR(128) NOT NULL) ENGINE=InnoDB;
CREATE TABLE Role (Id TINYINT UNSIGNED NOT NULL PRIMARY KEY, Name VARCHAR(64) NOT NULL) ENGINE=InnoDB;
CREATE TABLE QuestionType (Id TINYINT UNSIGNED NOT NULL PRIMARY KEY, Name VARCHAR(64) NOT NULL) ENGINE=InnoDB;
CREATE TABLE `User` (Login VARCHAR(128) NOT NULL PRIMARY KEY, FirstName VARCHAR(128), LastName VARCHAR(128),
  Pwd VARCHAR(32) COLLATE utf8mb4_bin, Email VARCHAR(128), CountryId CHAR(36), RoleId TINYINT UNSIGNED, ProgramId CHAR(36),
  CompanyId CHAR(36), StartDate DATETIME, IsDeleted BIT NOT NULL DEFAULT 0, DateCreated DATETIME,
  UserLogin VARCHAR(128)) ENGINE=InnoDB;
CREATE TABLE Questionnaire (Id CHAR(36) NOT NULL PRIMARY KEY, Name VARCHAR(128), Description TEXT,
  ProgramId CHAR(36), IsDeleted BIT NOT NULL DEFAULT 0, DateCreated DATETIME, UserLogin VARCHAR(128)) ENGINE=InnoDB;
CREATE TABLE Question (Id CHAR(36) NOT NULL PRIMARY KEY, Title VARCHAR(512), QuestionnaireId CHAR(36),
  QuestionTypeId TINYINT UNSIGNED, SortOrder TINYINT UNSIGNED, IsDeleted BIT NOT NULL DEFAULT 0,
  DateCreated DATETIME, UserLogin VARCHAR(128)) ENGINE=InnoDB;
CREATE TABLE Answer (Id CHAR(36) NOT NULL PRIMARY KEY, Title VARCHAR(512), QuestionId CHAR(36),
  SortOrder TINYINT UNSIGNED, IsDeleted BIT NOT NULL DEFAULT 0, DateCreated DATETIME, UserLogin VARCHAR(128)) ENGINE=InnoDB;
CREATE TABLE Result (Id CHAR(36) NOT NULL PRIMARY KEY, QuestionId CHAR(36), LOVAnswerId CHAR(36),
  Login VARCHAR(128), BoolAnswer BIT, TextAnswer TEXT, DateCreated DATETIME) ENGINE=InnoDB;

-- A user with the names of the country, role, program and company. The password is left out (NULL):
-- the screens that list and edit users bind these rows, and a page must not carry it.
CREATE VIEW UserDetail AS
  SELECT u.Login, u.FirstName, u.LastName, NULL AS Pwd, u.Email, u.CountryId, u.RoleId, u.ProgramId, u.CompanyId,
    u.StartDate, u.IsDeleted, c.Name AS Country, r.Name AS Role, p.Name AS Program, co.Name AS Company
  FROM `User` u LEFT JOIN Country c ON c.Id = u.CountryId LEFT JOIN Role r ON r.Id = u.RoleId
    LEFT JOIN Program p ON p.Id = u.ProgramId LEFT JOIN Company co ON co.Id = u.CompanyId;

-- A result with the answer given, by the question's type: yes/no, the text, or the chosen answer's title.
CREATE VIEW ResultAnswer AS
  SELECT r.Id, r.QuestionId, r.Login, r.DateCreated,
    CASE q.QuestionTypeId WHEN 1 THEN IF(r.BoolAnswer = 1, 'Yes', 'No') WHEN 3 THEN a.Title ELSE r.TextAnswer END AS Answer
  FROM Result r JOIN Question q ON q.Id = r.QuestionId LEFT JOIN Answer a ON a.Id = r.LOVAnswerId;

DELIMITER //

-- Program
CREATE PROCEDURE GetProgramById(IN Id CHAR(36))
BEGIN SELECT p.Id, p.Name, p.Description, p.IsDeleted FROM Program p WHERE p.Id = Id; END//
CREATE PROCEDURE GetProgramList()
BEGIN SELECT p.Id, p.Name, p.Description, p.IsDeleted FROM Program p WHERE p.IsDeleted = 0 ORDER BY p.Name; END//
CREATE PROCEDURE GetProgramFullList()
BEGIN SELECT p.Id, p.Name, p.Description, p.IsDeleted FROM Program p ORDER BY p.Name; END//
CREATE PROCEDURE GetProgramNameList()
BEGIN SELECT p.Id, p.Name FROM Program p WHERE p.IsDeleted = 0 ORDER BY p.Name; END//
CREATE PROCEDURE UpdateProgram(IN Id CHAR(36), IN Name VARCHAR(128), IN Description VARCHAR(1028), IN IsDeleted BIT,
  IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN
  INSERT INTO Program (Id, Name, Description, IsDeleted, DateCreated, UserLogin)
    VALUES (Id, Name, Description, IsDeleted, DateCreated, UserLogin)
  ON DUPLICATE KEY UPDATE Name = VALUES(Name), Description = VALUES(Description), IsDeleted = VALUES(IsDeleted),
    DateCreated = VALUES(DateCreated), UserLogin = VALUES(UserLogin);
END//
CREATE PROCEDURE UpdateProgramStatus(IN Id CHAR(36), IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN UPDATE Program p SET p.IsDeleted = 1, p.DateCreated = DateCreated, p.UserLogin = UserLogin WHERE p.Id = Id; END//
CREATE PROCEDURE DeleteProgram(IN Id CHAR(36), IN DateDeleted DATETIME, IN UserLogin VARCHAR(128))
BEGIN DELETE p FROM Program p WHERE p.Id = Id; END//

-- Company
CREATE PROCEDURE GetCompanyById(IN Id CHAR(36))
BEGIN SELECT c.Id, c.Name, c.Description, c.IsDeleted FROM Company c WHERE c.Id = Id; END//
CREATE PROCEDURE GetCompanyList()
BEGIN SELECT c.Id, c.Name, c.Description, c.IsDeleted FROM Company c WHERE c.IsDeleted = 0 ORDER BY c.Name; END//
CREATE PROCEDURE GetCompanyNameList()
BEGIN SELECT c.Id, c.Name FROM Company c WHERE c.IsDeleted = 0 ORDER BY c.Name; END//
CREATE PROCEDURE UpdateCompany(IN Id CHAR(36), IN Name VARCHAR(128), IN Description VARCHAR(1028), IN IsDeleted BIT,
  IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN
  INSERT INTO Company (Id, Name, Description, IsDeleted, DateCreated, UserLogin)
    VALUES (Id, Name, Description, IsDeleted, DateCreated, UserLogin)
  ON DUPLICATE KEY UPDATE Name = VALUES(Name), Description = VALUES(Description), IsDeleted = VALUES(IsDeleted),
    DateCreated = VALUES(DateCreated), UserLogin = VALUES(UserLogin);
END//
CREATE PROCEDURE UpdateCompanyStatus(IN Id CHAR(36), IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN UPDATE Company c SET c.IsDeleted = 1, c.DateCreated = DateCreated, c.UserLogin = UserLogin WHERE c.Id = Id; END//
CREATE PROCEDURE DeleteCompany(IN Id CHAR(36), IN DateDeleted DATETIME, IN UserLogin VARCHAR(128))
BEGIN DELETE c FROM Company c WHERE c.Id = Id; END//

-- Country, role, question type
CREATE PROCEDURE GetCountryList()
BEGIN SELECT c.Id, c.Name FROM Country c ORDER BY c.Name; END//
CREATE PROCEDURE GetRoleList()
BEGIN SELECT r.Id, r.Name FROM Role r ORDER BY r.Id; END//
CREATE PROCEDURE GetQuestionType()
BEGIN SELECT t.Id, t.Name FROM QuestionType t ORDER BY t.Id; END//

-- Questionnaire
CREATE PROCEDURE GetQuestionnaireById(IN Id CHAR(36))
BEGIN SELECT q.Id, q.Name, q.Description, q.ProgramId, q.IsDeleted FROM Questionnaire q WHERE q.Id = Id; END//
CREATE PROCEDURE GetQuestionnaireList()
BEGIN SELECT q.Id, q.Name, q.Description, q.ProgramId, q.IsDeleted FROM Questionnaire q WHERE q.IsDeleted = 0 ORDER BY q.Name; END//
CREATE PROCEDURE GetQuestionnaireListForProgram(IN ProgramId CHAR(36))
BEGIN
  SELECT q.Id, q.Name, q.Description, q.ProgramId, q.IsDeleted FROM Questionnaire q
  WHERE q.ProgramId = ProgramId AND q.IsDeleted = 0 ORDER BY q.Name;
END//
CREATE PROCEDURE GetFullQuestionnaireListForProgram(IN ProgramId CHAR(36))
BEGIN
  SELECT q.Id, q.Name, q.Description, q.ProgramId, q.IsDeleted FROM Questionnaire q
  WHERE q.ProgramId = ProgramId ORDER BY q.Name;
END//
CREATE PROCEDURE GetQuestionnaireListForUser(IN Login VARCHAR(128))
BEGIN
  SELECT q.Id, q.Name, q.Description, q.ProgramId, q.IsDeleted,
    (SELECT MAX(r.DateCreated) FROM Result r JOIN Question qu ON qu.Id = r.QuestionId
     WHERE qu.QuestionnaireId = q.Id AND r.Login = u.Login) AS AnswerDate
  FROM `User` u JOIN Questionnaire q ON q.ProgramId = u.ProgramId
  WHERE u.Login = Login AND q.IsDeleted = 0 ORDER BY q.Name;
END//
CREATE PROCEDURE UpdateQuestionnaire(IN Id CHAR(36), IN Name VARCHAR(128), IN Description TEXT, IN ProgramId CHAR(36),
  IN IsDeleted BIT, IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN
  INSERT INTO Questionnaire (Id, Name, Description, ProgramId, IsDeleted, DateCreated, UserLogin)
    VALUES (Id, Name, Description, ProgramId, IsDeleted, DateCreated, UserLogin)
  ON DUPLICATE KEY UPDATE Name = VALUES(Name), Description = VALUES(Description), ProgramId = VALUES(ProgramId),
    IsDeleted = VALUES(IsDeleted), DateCreated = VALUES(DateCreated), UserLogin = VALUES(UserLogin);
END//
CREATE PROCEDURE UpdateQuestionnaireStatus(IN Id CHAR(36), IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN UPDATE Questionnaire q SET q.IsDeleted = 1, q.DateCreated = DateCreated, q.UserLogin = UserLogin WHERE q.Id = Id; END//
CREATE PROCEDURE DeleteQuestionnaire(IN Id CHAR(36), IN DateDeleted DATETIME, IN UserLogin VARCHAR(128))
BEGIN DELETE q FROM Questionnaire q WHERE q.Id = Id; END//
CREATE PROCEDURE DeleteQuestionnaireQuestion(IN QuestionnaireId CHAR(36), IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN
  UPDATE Question q SET q.IsDeleted = 1, q.DateCreated = DateCreated, q.UserLogin = UserLogin
  WHERE q.QuestionnaireId = QuestionnaireId;
END//

-- Question
CREATE PROCEDURE GetQuestionById(IN Id CHAR(36))
BEGIN SELECT q.Id, q.Title, q.QuestionnaireId, q.QuestionTypeId, q.SortOrder, q.IsDeleted FROM Question q WHERE q.Id = Id; END//
CREATE PROCEDURE GetQuestionList()
BEGIN
  SELECT q.Id, q.Title, q.QuestionnaireId, q.QuestionTypeId, q.SortOrder, q.IsDeleted FROM Question q
  WHERE q.IsDeleted = 0 ORDER BY q.SortOrder;
END//
CREATE PROCEDURE GetQuestionListForQuestionnaire(IN QuestionnaireId CHAR(36))
BEGIN
  SELECT q.Id, q.Title, q.QuestionnaireId, q.QuestionTypeId, q.SortOrder, q.IsDeleted FROM Question q
  WHERE q.QuestionnaireId = QuestionnaireId AND q.IsDeleted = 0 ORDER BY q.SortOrder;
END//
CREATE PROCEDURE UpdateQuestion(IN Id CHAR(36), IN Title VARCHAR(512), IN QuestionnaireId CHAR(36),
  IN QuestionTypeId TINYINT UNSIGNED, IN SortOrder TINYINT UNSIGNED, IN IsDeleted BIT, IN DateCreated DATETIME,
  IN UserLogin VARCHAR(128))
BEGIN
  INSERT INTO Question (Id, Title, QuestionnaireId, QuestionTypeId, SortOrder, IsDeleted, DateCreated, UserLogin)
    VALUES (Id, Title, QuestionnaireId, QuestionTypeId, SortOrder, IsDeleted, DateCreated, UserLogin)
  ON DUPLICATE KEY UPDATE Title = VALUES(Title), QuestionnaireId = VALUES(QuestionnaireId),
    QuestionTypeId = VALUES(QuestionTypeId), SortOrder = VALUES(SortOrder), IsDeleted = VALUES(IsDeleted),
    DateCreated = VALUES(DateCreated), UserLogin = VALUES(UserLogin);
END//
CREATE PROCEDURE DeleteQuestion(IN Id CHAR(36), IN DateDeleted DATETIME, IN UserLogin VARCHAR(128))
BEGIN DELETE q FROM Question q WHERE q.Id = Id; END//
CREATE PROCEDURE DeleteQuestionAnswer(IN QuestionId CHAR(36), IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN
  UPDATE Answer a SET a.IsDeleted = 1, a.DateCreated = DateCreated, a.UserLogin = UserLogin
  WHERE a.QuestionId = QuestionId;
END//

-- Answer
CREATE PROCEDURE GetAnswerById(IN Id CHAR(36))
BEGIN SELECT a.Id, a.Title, a.QuestionId, a.SortOrder, a.IsDeleted FROM Answer a WHERE a.Id = Id; END//
CREATE PROCEDURE GetAnswerList()
BEGIN SELECT a.Id, a.Title, a.QuestionId, a.SortOrder, a.IsDeleted FROM Answer a WHERE a.IsDeleted = 0 ORDER BY a.SortOrder; END//
CREATE PROCEDURE GetAnswerListForQuestion(IN QuestionId CHAR(36))
BEGIN
  SELECT a.Id, a.Title, a.QuestionId, a.SortOrder, a.IsDeleted FROM Answer a
  WHERE a.QuestionId = QuestionId AND a.IsDeleted = 0 ORDER BY a.SortOrder;
END//
CREATE PROCEDURE UpdateAnswer(IN Id CHAR(36), IN Title VARCHAR(512), IN QuestionId CHAR(36), IN SortOrder TINYINT UNSIGNED,
  IN IsDeleted BIT, IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN
  INSERT INTO Answer (Id, Title, QuestionId, SortOrder, IsDeleted, DateCreated, UserLogin)
    VALUES (Id, Title, QuestionId, SortOrder, IsDeleted, DateCreated, UserLogin)
  ON DUPLICATE KEY UPDATE Title = VALUES(Title), QuestionId = VALUES(QuestionId), SortOrder = VALUES(SortOrder),
    IsDeleted = VALUES(IsDeleted), DateCreated = VALUES(DateCreated), UserLogin = VALUES(UserLogin);
END//
CREATE PROCEDURE DeleteAnswer(IN Id CHAR(36), IN DateDeleted DATETIME, IN UserLogin VARCHAR(128))
BEGIN DELETE a FROM Answer a WHERE a.Id = Id; END//

-- Result
CREATE PROCEDURE GetResultById(IN Id CHAR(36))
BEGIN
  SELECT r.Id, r.QuestionId, r.LOVAnswerId, r.Login, r.BoolAnswer, r.TextAnswer, r.DateCreated FROM Result r WHERE r.Id = Id;
END//
CREATE PROCEDURE GetResultList()
BEGIN
  SELECT r.Id, r.QuestionId, r.LOVAnswerId, r.Login, r.BoolAnswer, r.TextAnswer, r.DateCreated FROM Result r
  ORDER BY r.DateCreated;
END//
CREATE PROCEDURE UpdateResult(IN Id CHAR(36), IN QuestionId CHAR(36), IN LOVAnswerId CHAR(36), IN Login VARCHAR(128),
  IN BoolAnswer BIT, IN TextAnswer TEXT, IN DateCreated DATETIME)
BEGIN
  INSERT INTO Result (Id, QuestionId, LOVAnswerId, Login, BoolAnswer, TextAnswer, DateCreated)
    VALUES (Id, QuestionId, LOVAnswerId, Login, BoolAnswer, TextAnswer, DateCreated)
  ON DUPLICATE KEY UPDATE QuestionId = VALUES(QuestionId), LOVAnswerId = VALUES(LOVAnswerId), Login = VALUES(Login),
    BoolAnswer = VALUES(BoolAnswer), TextAnswer = VALUES(TextAnswer), DateCreated = VALUES(DateCreated);
END//
CREATE PROCEDURE DeleteResult(IN Id CHAR(36), IN DateDeleted DATETIME, IN UserLogin VARCHAR(128))
BEGIN DELETE r FROM Result r WHERE r.Id = Id; END//
CREATE PROCEDURE GetResultListForUser(IN QuestionnaireId CHAR(36), IN Login VARCHAR(128))
BEGIN
  SELECT q.Title, ra.Answer FROM ResultAnswer ra JOIN Question q ON q.Id = ra.QuestionId
  WHERE q.QuestionnaireId = QuestionnaireId AND ra.Login = Login ORDER BY q.SortOrder;
END//
CREATE PROCEDURE GetQuestionnaireResults(IN Id CHAR(36))
BEGIN
  DECLARE Total INT;
  SELECT COUNT(*) INTO Total FROM Result r JOIN Question q ON q.Id = r.QuestionId WHERE q.QuestionnaireId = Id;
  SELECT Total;
END//
CREATE PROCEDURE GetTotalResultsForQuestion(IN QuestionId CHAR(36), IN Year SMALLINT, IN CompanyId CHAR(36))
BEGIN
  SELECT ra.Answer, COUNT(*) AS Total FROM ResultAnswer ra JOIN `User` u ON u.Login = ra.Login
  WHERE ra.QuestionId = QuestionId AND YEAR(ra.DateCreated) = Year AND u.CompanyId = CompanyId
  GROUP BY ra.Answer ORDER BY ra.Answer;
END//
CREATE PROCEDURE GetResultYearList()
BEGIN SELECT DISTINCT YEAR(r.DateCreated) AS Id, YEAR(r.DateCreated) AS Name FROM Result r ORDER BY 1 DESC; END//
CREATE PROCEDURE GetResultCompanyList()
BEGIN
  SELECT DISTINCT c.Id, c.Name FROM Result r JOIN `User` u ON u.Login = r.Login JOIN Company c ON c.Id = u.CompanyId
  ORDER BY c.Name;
END//

-- User
CREATE PROCEDURE GetUserById(IN Login VARCHAR(128))
BEGIN
  SELECT u.Login, u.FirstName, u.LastName, u.Pwd, u.Email, u.CountryId, u.RoleId, u.ProgramId, u.CompanyId, u.StartDate
  FROM `User` u WHERE u.Login = Login;
END//
CREATE PROCEDURE GetUserByLogin(IN Login VARCHAR(128))
BEGIN SELECT * FROM UserDetail u WHERE u.Login = Login; END//
CREATE PROCEDURE GetUserList()
BEGIN SELECT * FROM UserDetail u WHERE u.IsDeleted = 0 ORDER BY u.Login; END//
CREATE PROCEDURE GetUserListByRole(IN RoleId TINYINT UNSIGNED)
BEGIN SELECT * FROM UserDetail u WHERE u.RoleId = RoleId AND u.IsDeleted = 0 ORDER BY u.Login; END//
-- A password left blank (empty or NULL) on an update keeps the stored one.
CREATE PROCEDURE UpdateUser(IN Login VARCHAR(128), IN FirstName VARCHAR(128), IN LastName VARCHAR(128), IN Pwd VARCHAR(32),
  IN Email VARCHAR(128), IN CountryId CHAR(36), IN RoleId TINYINT UNSIGNED, IN ProgramId CHAR(36), IN CompanyId CHAR(36),
  IN StartDate DATETIME, IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN
  INSERT INTO `User` (Login, FirstName, LastName, Pwd, Email, CountryId, RoleId, ProgramId, CompanyId, StartDate,
      IsDeleted, DateCreated, UserLogin)
    VALUES (Login, FirstName, LastName, Pwd, Email, CountryId, RoleId, ProgramId, CompanyId, StartDate,
      0, DateCreated, UserLogin)
  ON DUPLICATE KEY UPDATE FirstName = VALUES(FirstName), LastName = VALUES(LastName), Pwd = COALESCE(NULLIF(VALUES(Pwd), ''), `User`.Pwd),
    Email = VALUES(Email), CountryId = VALUES(CountryId), RoleId = VALUES(RoleId), ProgramId = VALUES(ProgramId),
    CompanyId = VALUES(CompanyId), StartDate = VALUES(StartDate), IsDeleted = 0, DateCreated = VALUES(DateCreated),
    UserLogin = VALUES(UserLogin);
END//
CREATE PROCEDURE UpdateUserStatus(IN Login VARCHAR(128), IN DateCreated DATETIME, IN UserLogin VARCHAR(128))
BEGIN UPDATE `User` u SET u.IsDeleted = 1, u.DateCreated = DateCreated, u.UserLogin = UserLogin WHERE u.Login = Login; END//
CREATE PROCEDURE DeleteUser(IN Login VARCHAR(128), IN DateDeleted DATETIME, IN UserLogin VARCHAR(128))
BEGIN DELETE u FROM `User` u WHERE u.Login = Login; END//
CREATE PROCEDURE LoginUser(IN Login VARCHAR(128), IN Pwd VARCHAR(32))
BEGIN SELECT u.Login FROM `User` u WHERE u.Login = Login AND u.Pwd = Pwd AND u.IsDeleted = 0; END//
CREATE PROCEDURE GetUserRole(IN Login VARCHAR(128))
BEGIN SELECT u.RoleId FROM `User` u WHERE u.Login = Login; END//

DELIMITER ;

-- Fixed rows
INSERT INTO Role (Id, Name) VALUES (1, 'Administrator'), (2, 'Individual');
INSERT INTO QuestionType (Id, Name) VALUES (1, 'Yes/No'), (2, 'Text'), (3, 'List');
INSERT INTO Country (Id, Name) VALUES (UUID(), 'France'), (UUID(), 'Germany'), (UUID(), 'Russia'),
  (UUID(), 'United Kingdom'), (UUID(), 'United States'), (UUID(), 'Vietnam');
-- The administrator account: login admin, password admin.
INSERT INTO `User` (Login, FirstName, LastName, Pwd, Email, RoleId, StartDate)
  VALUES ('admin', 'Site', 'Administrator', 'admin', 'admin@localhost', 1, NOW());
