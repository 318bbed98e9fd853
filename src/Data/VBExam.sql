-- 课程题库的表，考试各功能用到的列
CREATE TABLE JFT_Category (ID INTEGER, PID INTEGER);
CREATE TABLE JFT_ProblemType (Id INTEGER, Name TEXT, SinglePapers INTEGER);
CREATE TABLE JFT_Problem (ID INTEGER, ResID INTEGER, UpID INTEGER, CateGoryId INTEGER, ProblemTypeId INTEGER, OrderID INTEGER,
    Title TEXT, Answer TEXT, FScore REAL, AnsParse TEXT, KaoDian TEXT);
CREATE TABLE Match (ResID INTEGER, MatchExamNumber INTEGER);
CREATE TABLE JFT_Match (ExamNumber TEXT, ProblemTypeId TEXT, MatchExamNumber TEXT);
CREATE TABLE JFT_Note (ResId INTEGER, Notes TEXT, AddTime TEXT);
CREATE TABLE FENVEVIO_ExamLog (Name TEXT, ExamNumber TEXT, ResIds TEXT, Answers TEXT, Score REAL, AddTime TEXT, IsSubmit INTEGER,
    ElapsedTime TEXT, TotalGoal REAL);
