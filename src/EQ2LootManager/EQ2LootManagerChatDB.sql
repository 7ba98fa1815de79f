CREATE TABLE ChatData (
    [dateTime] DATETIME,
    [zone] NVARCHAR(256),
    [zoneByEnglish] NVARCHAR(256),
    [id] NVARCHAR(32),
    [type] NVARCHAR(64),
    [channel] NVARCHAR(64),
    [fromName] NVARCHAR(64),
    [toName] NVARCHAR(64),
    [logLine] NVARCHAR(4000),
    [fileName] NVARCHAR(260),
    [row] INT,
    [comment] NVARCHAR(4000),
    [text] NVARCHAR(4000)
);
