-- The program's tables, applied each time FaceDominator.db is opened.

CREATE TABLE IF NOT EXISTS tb_Setting (
    Module TEXT NOT NULL,
    FileType TEXT NOT NULL,
    FilePath TEXT,
    PRIMARY KEY (Module, FileType)
);

CREATE TABLE IF NOT EXISTS tb_CmpFanPageLiker (
    CampaignName TEXT PRIMARY KEY,
    AccountsFile TEXT,
    FanPageURLsFile TEXT,
    FanPageMessageFile TEXT,
    FanPageCommentFile TEXT,
    CampaignProcess TEXT
);

CREATE TABLE IF NOT EXISTS tb_SchFanPageLiker (
    SchedulerName TEXT,
    AccountsFile TEXT,
    SchedulerProcess TEXT,
    StartDate TEXT,
    EndDate TEXT,
    StartTime TEXT,
    EndTime TEXT
);

CREATE TABLE IF NOT EXISTS tb_GroupCampaign (
    GroupCampaignName TEXT,
    Module TEXT,
    Account TEXT,
    PicFilePath TEXT,
    VideoFilePath TEXT,
    MessageFilePath TEXT,
    ScheduleTime TEXT,
    cmpStartTime TEXT,
    Accomplish TEXT,
    NoOfMessage TEXT,
    MessageMode TEXT,
    MessageType TEXT,
    TextMessage TEXT,
    GroupUrlsFilePath TEXT
);

CREATE TABLE IF NOT EXISTS tb_Message (
    UserName TEXT,
    MassageSenderName TEXT,
    MessagingReadParticipants TEXT
);
