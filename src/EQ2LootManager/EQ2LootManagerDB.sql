CREATE TABLE LootData (
    [id] NVARCHAR(32),
    [dateTime] DATETIME,
    [itemID] NVARCHAR(32),
    [characterName] NVARCHAR(64),
    [itemLink] NVARCHAR(1000),
    [itemName] NVARCHAR(256),
    [itemNameByEnglish] NVARCHAR(256),
    [placeName] NVARCHAR(256),
    [placeNameByEnglish] NVARCHAR(256),
    [from] NVARCHAR(256),
    [fromByEnglish] NVARCHAR(256),
    [coordinates] NVARCHAR(64),
    [rank] NVARCHAR(64),
    [lootPattern] NVARCHAR(64),
    [roll] NVARCHAR(16),
    [logLine] NVARCHAR(4000),
    [fileName] NVARCHAR(260),
    [row] INT,
    [comment] NVARCHAR(4000)
);
CREATE TABLE LottoData (
    [dateTime] DATETIME,
    [characterName] NVARCHAR(64),
    [roll] INT,
    [itemID] NVARCHAR(32),
    [nbg] NVARCHAR(64),
    [rollDateTime] DATETIME,
    [logLine] NVARCHAR(4000),
    [fileName] NVARCHAR(260),
    [row] INT
);
