-- Schema of the online MykonosDJ database that LorvaRen's OnlineLorvaRenSet and its table
-- adapters read and write (SQL Server). Batches are separated by GO.

CREATE TABLE Tenant (
    TenantId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Username NVARCHAR(100) NOT NULL,
    Password NVARCHAR(100) NOT NULL,
    Name NVARCHAR(200) NOT NULL,
    Email NVARCHAR(200) NOT NULL,
    IsActive BIT NOT NULL,
    IsActiveMonthly BIT NOT NULL,
    IsActiveTrimesterly BIT NOT NULL,
    IsActiveSemesterly BIT NOT NULL,
    IsActiveYearly BIT NOT NULL,
    LastDownloadedTrackTime DATETIME NULL,
    LastGenreName NVARCHAR(200) NULL,
    LastTopGenreName NVARCHAR(200) NULL
)
GO

CREATE TABLE Language (
    LanguageId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Title NVARCHAR(100) NOT NULL,
    Code NVARCHAR(10) NOT NULL
)
GO

CREATE TABLE Genre (
    GenreId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ParentGenreId BIGINT NULL,
    LanguageId BIGINT NOT NULL,
    Name NVARCHAR(200) NOT NULL,
    IsPublished BIT NOT NULL,
    SortIndex INT NOT NULL,
    FOREIGN KEY (ParentGenreId) REFERENCES Genre (GenreId),
    FOREIGN KEY (LanguageId) REFERENCES Language (LanguageId)
)
GO

CREATE TABLE Track (
    TrackId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GenreId BIGINT NOT NULL,
    Title NVARCHAR(300) NOT NULL,
    Artists NVARCHAR(300) NOT NULL,
    Album NVARCHAR(300) NOT NULL,
    FileName NVARCHAR(300) NOT NULL,
    Duration DECIMAL(18,2) NOT NULL,
    IsPublished BIT NOT NULL,
    CreateDate DATETIME NULL,
    FOREIGN KEY (GenreId) REFERENCES Genre (GenreId)
)
GO

CREATE TABLE Favorite (
    FavoriteId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TenantId BIGINT NOT NULL,
    TrackId BIGINT NOT NULL,
    FOREIGN KEY (TenantId) REFERENCES Tenant (TenantId),
    FOREIGN KEY (TrackId) REFERENCES Track (TrackId)
)
GO

CREATE TABLE Exclude (
    ExcludeId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TenantId BIGINT NOT NULL,
    TrackId BIGINT NOT NULL,
    FOREIGN KEY (TenantId) REFERENCES Tenant (TenantId),
    FOREIGN KEY (TrackId) REFERENCES Track (TrackId)
)
GO

CREATE TABLE Playlist (
    PlaylistId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TenantId BIGINT NOT NULL,
    Name NVARCHAR(200) NOT NULL,
    CreateDate DATETIME NOT NULL,
    FOREIGN KEY (TenantId) REFERENCES Tenant (TenantId)
)
GO

CREATE TABLE PlaylistItem (
    PlaylistItemId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PlaylistId BIGINT NOT NULL,
    TrackId BIGINT NOT NULL,
    SortIndex INT NOT NULL,
    CreateDate DATETIME NOT NULL,
    FOREIGN KEY (PlaylistId) REFERENCES Playlist (PlaylistId),
    FOREIGN KEY (TrackId) REFERENCES Track (TrackId)
)
GO

CREATE TABLE TrackHistory (
    TrackHistoryId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TenantId BIGINT NOT NULL,
    TrackId BIGINT NOT NULL,
    PlayDate DATETIME NOT NULL,
    FOREIGN KEY (TenantId) REFERENCES Tenant (TenantId),
    FOREIGN KEY (TrackId) REFERENCES Track (TrackId)
)
GO

CREATE TABLE TenantAdvertisement (
    TenantAdvertisementId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TenantId BIGINT NOT NULL,
    Name NVARCHAR(200) NOT NULL,
    RepeatAfterNumberOfSongs INT NOT NULL,
    Enabled BIT NOT NULL,
    Duration BIGINT NOT NULL,
    FOREIGN KEY (TenantId) REFERENCES Tenant (TenantId)
)
GO

CREATE TABLE Schedules (
    ScheduleId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TenantId BIGINT NOT NULL,
    Name NVARCHAR(200) NOT NULL,
    StartDate DATETIME NOT NULL,
    EndDate DATETIME NOT NULL,
    ExecutionTime TIME NOT NULL,
    Type NVARCHAR(50) NOT NULL,
    Enabled BIT NOT NULL,
    CreateDate DATETIME NOT NULL,
    FOREIGN KEY (TenantId) REFERENCES Tenant (TenantId)
)
GO

CREATE TABLE ScheduleGenres (
    ScheduleGenreId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ScheduleId BIGINT NOT NULL,
    GenreId BIGINT NOT NULL,
    FOREIGN KEY (ScheduleId) REFERENCES Schedules (ScheduleId),
    FOREIGN KEY (GenreId) REFERENCES Genre (GenreId)
)
GO

CREATE TABLE SchedulePlaylists (
    SchedulePlaylistId BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ScheduleId BIGINT NOT NULL,
    PlaylistId BIGINT NOT NULL,
    FOREIGN KEY (ScheduleId) REFERENCES Schedules (ScheduleId),
    FOREIGN KEY (PlaylistId) REFERENCES Playlist (PlaylistId)
)
GO

-- One page of genres (PageIndex counts from 0), filtered by language and by a part of the name,
-- sorted by @OrderBy (Name, SortIndex or GenreId) in @SortType (ASC or DESC); then the total
-- count of the matching genres.
CREATE PROCEDURE GetGenres
    @LanguageId BIGINT = NULL,
    @Filter NVARCHAR(200) = NULL,
    @OrderBy NVARCHAR(50) = NULL,
    @SortType NVARCHAR(4) = NULL,
    @PageSize INT,
    @PageIndex INT
AS
BEGIN
    SELECT g.GenreId, g.ParentGenreId, g.LanguageId, g.Name, g.IsPublished, g.SortIndex,
        (SELECT COUNT(*) FROM Track t WHERE t.GenreId = g.GenreId) AS TracksCount
    FROM Genre g
    WHERE (@LanguageId IS NULL OR g.LanguageId = @LanguageId)
        AND (@Filter IS NULL OR g.Name LIKE '%' + @Filter + '%')
    ORDER BY
        CASE WHEN @OrderBy = 'Name' AND @SortType = 'ASC' THEN g.Name END ASC,
        CASE WHEN @OrderBy = 'Name' AND @SortType = 'DESC' THEN g.Name END DESC,
        CASE WHEN @OrderBy = 'SortIndex' AND @SortType = 'ASC' THEN g.SortIndex END ASC,
        CASE WHEN @OrderBy = 'SortIndex' AND @SortType = 'DESC' THEN g.SortIndex END DESC,
        CASE WHEN @SortType = 'DESC' THEN g.GenreId END DESC,
        g.GenreId ASC
    OFFSET @PageIndex * @PageSize ROWS FETCH NEXT @PageSize ROWS ONLY;

    SELECT COUNT(*) AS TotalCount
    FROM Genre g
    WHERE (@LanguageId IS NULL OR g.LanguageId = @LanguageId)
        AND (@Filter IS NULL OR g.Name LIKE '%' + @Filter + '%');
END
GO
