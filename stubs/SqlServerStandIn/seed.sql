-- Stands in for SQL Server's data: small seed rows run after LorvaRen/Database/OnlineLorvaRen.sql.
-- The tenant has no active subscription (every IsActive* flag is 0).
INSERT INTO Language (Title, Code) VALUES (N'Ελληνικά', N'el-GR');
INSERT INTO Language (Title, Code) VALUES (N'English', N'en-US');

INSERT INTO Genre (ParentGenreId, LanguageId, Name, IsPublished, SortIndex) VALUES (NULL, 1, N'Ελληνική μουσική', 1, 1);
INSERT INTO Genre (ParentGenreId, LanguageId, Name, IsPublished, SortIndex) VALUES (1, 1, N'Λαϊκά', 1, 2);
INSERT INTO Genre (ParentGenreId, LanguageId, Name, IsPublished, SortIndex) VALUES (1, 1, N'Έντεχνα', 1, 3);
INSERT INTO Genre (ParentGenreId, LanguageId, Name, IsPublished, SortIndex) VALUES (NULL, 2, N'International', 1, 4);
INSERT INTO Genre (ParentGenreId, LanguageId, Name, IsPublished, SortIndex) VALUES (4, 2, N'Jazz', 1, 5);
INSERT INTO Genre (ParentGenreId, LanguageId, Name, IsPublished, SortIndex) VALUES (4, 2, N'Lounge', 1, 6);
INSERT INTO Genre (ParentGenreId, LanguageId, Name, IsPublished, SortIndex) VALUES (4, 2, N'Archive', 0, 7);

INSERT INTO Track (GenreId, Title, Artists, Album, FileName, Duration, IsPublished, CreateDate) VALUES (2, N'Πρωινό', N'Demo Band', N'Demo', N'1.mp3', 25, 1, '2024-01-10 10:00:00.000');
INSERT INTO Track (GenreId, Title, Artists, Album, FileName, Duration, IsPublished, CreateDate) VALUES (2, N'Βράδυ', N'Demo Band', N'Demo', N'2.mp3', 25, 1, '2024-01-10 10:00:00.000');
INSERT INTO Track (GenreId, Title, Artists, Album, FileName, Duration, IsPublished, CreateDate) VALUES (3, N'Θάλασσα', N'Demo Trio', N'Demo', N'3.mp3', 25, 1, '2024-01-10 10:00:00.000');
INSERT INTO Track (GenreId, Title, Artists, Album, FileName, Duration, IsPublished, CreateDate) VALUES (5, N'Blue Hour', N'Demo Quartet', N'Demo', N'4.mp3', 25, 1, '2024-01-10 10:00:00.000');
INSERT INTO Track (GenreId, Title, Artists, Album, FileName, Duration, IsPublished, CreateDate) VALUES (5, N'Late Set', N'Demo Quartet', N'Demo', N'5.mp3', 25, 1, '2024-01-10 10:00:00.000');
INSERT INTO Track (GenreId, Title, Artists, Album, FileName, Duration, IsPublished, CreateDate) VALUES (6, N'Soft Lights', N'Demo Lounge', N'Demo', N'6.mp3', 25, 1, '2024-01-10 10:00:00.000');

INSERT INTO Tenant (Username, Password, Name, Email, IsActive, IsActiveMonthly, IsActiveTrimesterly, IsActiveSemesterly, IsActiveYearly, LastDownloadedTrackTime, LastGenreName, LastTopGenreName)
VALUES (N'demo', N'demo123', N'Demo Cafe', N'demo@localhost', 0, 0, 0, 0, 0, NULL, N'', N'');

INSERT INTO Playlist (TenantId, Name, CreateDate) VALUES (1, N'Morning', '2024-01-11 09:00:00.000');
INSERT INTO PlaylistItem (PlaylistId, TrackId, SortIndex, CreateDate) VALUES (1, 1, 1, '2024-01-11 09:00:00.000');
INSERT INTO PlaylistItem (PlaylistId, TrackId, SortIndex, CreateDate) VALUES (1, 4, 2, '2024-01-11 09:00:00.000');
