CREATE TABLE Account (
    AccountId        INTEGER PRIMARY KEY AUTOINCREMENT,
    Type             INTEGER,
    IsAuthentication BOOLEAN,
    DisplayName      TEXT,
    SMTPAddress      TEXT,
    SMTPPort         INTEGER,
    IsSMTPUsingSSL   BOOLEAN,
    POP3Address      TEXT,
    POP3Port         INTEGER,
    IsPOP3UsingSSL   BOOLEAN,
    Username         TEXT,
    Password         TEXT,
    LastReceivedTime DATETIME,
    IsEnable         BOOLEAN,
    IsDefault        BOOLEAN,
    IsMarkDelete     BOOLEAN
);
CREATE TABLE Attachment (
    AttachmentId INTEGER PRIMARY KEY AUTOINCREMENT,
    InboxId      INTEGER,
    Name         TEXT,
    URL          TEXT
);
CREATE TABLE Comment (
    CommentId   INTEGER PRIMARY KEY AUTOINCREMENT,
    ResumeId    INTEGER,
    CommentText TEXT,
    CommentTime DATETIME
);
CREATE TABLE Inbox (
    InboxId    INTEGER PRIMARY KEY AUTOINCREMENT,
    Type       INTEGER,
    AccountId  INTEGER,
    [To]       TEXT,
    [From]     TEXT,
    Cc         TEXT,
    Bcc        TEXT,
    Subject    TEXT,
    HtmlBody   TEXT,
    MessageID  TEXT,
    Size       INTEGER,
    CreateDate DATETIME,
    Priority   INTEGER
);
CREATE TABLE Interview (
    InterviewId     INTEGER PRIMARY KEY AUTOINCREMENT,
    ResumeId        INTEGER,
    Interviewer     TEXT,
    Interviewee     TEXT,
    Location        TEXT,
    Subject         TEXT,
    Start           DATETIME,
    [End]           DATETIME,
    Duration        TEXT,
    Description     TEXT,
    TimeBeforeStart INTEGER,
    LabelId         INTEGER,
    StatusId        INTEGER,
    AllDay          BOOLEAN,
    SameDay         BOOLEAN,
    HasReminder     BOOLEAN,
    Type            TEXT,
    Result          TEXT,
    Remark          TEXT,
    IsInclude       BOOLEAN
);
CREATE TABLE JobFolder (
    JobId         INTEGER PRIMARY KEY AUTOINCREMENT,
    JobParentID   INTEGER,
    JobName       TEXT,
    JobState      TINYINT,
    JobCreateTime DATETIME
);
CREATE TABLE MailRule (
    RuleId        INTEGER PRIMARY KEY,
    JobId         INTEGER,
    RuleMailFrom  TEXT,
    RuleMailTitle TEXT
);
CREATE TABLE NotifyLog (
    NotifyId    INTEGER PRIMARY KEY AUTOINCREMENT,
    ResumeId    INTEGER,
    NotifyType  INTEGER,
    NotifyTitle TEXT,
    NotifyText  TEXT,
    NotifyDate  DATETIME
);
CREATE TABLE Phase (
    PhaseID      INTEGER PRIMARY KEY AUTOINCREMENT,
    IsSystemItem BOOLEAN,
    Name         TEXT,
    Content      TEXT,
    Date         DATETIME
);
CREATE TABLE Recycle (
    Id         INTEGER PRIMARY KEY AUTOINCREMENT,
    TypeId     TINYINT,
    ActionId   INTEGER,
    CreateTime DATETIME
);
CREATE TABLE Remark (
    RemarkId     INTEGER PRIMARY KEY AUTOINCREMENT,
    ResumeId     INTEGER,
    RemarkText   TEXT,
    InterviewMan TEXT,
    IsPass       TINYINT,
    RemarkTime   DATETIME
);
CREATE TABLE ResumeAgent (
    AgentId   INTEGER PRIMARY KEY AUTOINCREMENT,
    AgentName TEXT,
    AgentSql  TEXT
);
CREATE TABLE Resume (
    ResumeId        INTEGER PRIMARY KEY AUTOINCREMENT,
    JobId           INTEGER,
    SourceId        INTEGER,
    SourceName      TEXT,
    PhaseId         INTEGER,
    PhaseName       TEXT,
    ResumeTilte     TEXT,
    Round           TEXT,
    InterviewResult TEXT,
    IsRead          INTEGER,
    CreateDate      DATETIME,
    Name            TEXT,
    Gender          TEXT,
    PreviousJob     TEXT,
    Birthday        TEXT,
    CurrCity        TEXT,
    SchoolName      TEXT,
    MajorName       TEXT,
    JobName         TEXT,
    Degree          TEXT,
    Mobile          TEXT,
    Tel             TEXT,
    Marry           TEXT,
    Polity          TEXT,
    Email           TEXT,
    WorkAge         TEXT,
    Experience      TEXT,
    Education       TEXT,
    SelfValue       TEXT,
    ResumeFullText  TEXT,
    Remark          TEXT,
    MailRecriveTime DATETIME,
    ChangeTime      DATETIME,
    IsInclude       BOOLEAN
);
CREATE TABLE ResumePhase (
    PhaseId   INTEGER PRIMARY KEY AUTOINCREMENT,
    PhaseName TEXT
);
CREATE TABLE Schedule (
    ScheduleId          INTEGER PRIMARY KEY,
    ScheduleName        TEXT,
    ScheduleStart       DATETIME,
    ScheduleEnd         DATETIME,
    ScheduleLocation    TEXT,
    ScheduleDescription TEXT
);
CREATE TABLE SourceWebSite (
    SourceWebId   INTEGER PRIMARY KEY,
    SourceWebName TEXT
);
CREATE TABLE Statistic (
    ActionId        INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId        TEXT,
    ActionType      TINYINT,
    ActionTotalTime INTEGER,
    HardWareIds     TEXT,
    ActionText      TEXT,
    CreateTime      DATETIME
);
CREATE TABLE SysSettings (
    ActionId    INTEGER PRIMARY KEY AUTOINCREMENT,
    CorpName    TEXT,
    LinkName    TEXT,
    IsAccept    BOOLEAN,
    SmsId       TEXT,
    SmsPassword TEXT
);
CREATE TABLE Template (
    TemplateId   INTEGER PRIMARY KEY AUTOINCREMENT,
    TemplateType INTEGER,
    TemplateName TEXT,
    TemplateText TEXT
);
