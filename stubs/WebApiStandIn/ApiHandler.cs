// Stands in for the vendor's web API: answers every URL that the player's WebApiCaller calls, from
// the stand-in database, through LorvaRen's business classes where they hold the logic and with
// plain parameterised SQL elsewhere (tracks, playlists, excluded tracks, history). Also serves the
// track files (tracks/N.mp3) and the Dropbox stand-in's links (dropbox/PATH) from its folder.
using LorvaRen;
using MykonosDjDto;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace WebApiStandIn
{
    public class ApiHandler : IHttpHandler
    {
        // LorvaRen keeps one shared connection and adapter manager for the whole process.
        private static readonly object dataLock = new object();

        // Each tenant's last subscription check: the player's guid and when.
        private static readonly Dictionary<long, (string Guid, DateTime Time)> lastChecks = new Dictionary<long, (string Guid, DateTime Time)>();

        private const string TrackSelect = "SELECT t.TrackId, t.Title, t.Artists, t.Duration, t.CreateDate, g.Name AS GenreName, COALESCE(p.Name, g.Name) AS TopGenreName, "
            + "(SELECT COUNT(*) FROM Exclude e WHERE e.TenantId = @TenantId AND e.TrackId = t.TrackId) AS Excluded "
            + "FROM Track t LEFT JOIN Genre g ON g.GenreId = t.GenreId LEFT JOIN Genre p ON p.GenreId = g.ParentGenreId WHERE t.IsPublished = 1 AND ";

        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            string path = context.Request.Path.TrimStart('/');
            if (path.StartsWith("tracks/", StringComparison.OrdinalIgnoreCase))
            {
                SendFile(context, "Tracks/" + path.Substring(7));
                return;
            }
            if (path.StartsWith("dropbox/", StringComparison.OrdinalIgnoreCase))
            {
                SendFile(context, path.Substring(8));
                return;
            }

            Dictionary<string, object> answer = new Dictionary<string, object>();
            try
            {
                lock (dataLock)
                {
                    answer["Data"] = Answer(path.ToLowerInvariant(), context.Request, answer);
                }
                if (!answer.ContainsKey("ResultCode")) answer["ResultCode"] = ApiResponseResultCode.Success;
            }
            catch (Exception ex)
            {
                if (ex is AggregateException) ex = ex.InnerException;
                ExceptionHandler.RecordException(ex);
                answer["ResultCode"] = ApiResponseResultCode.InternalError;
                answer["Data"] = null;
                // A thrown exception's TargetSite can't be written as JSON, so its plain members go.
                answer["Exception"] = new Dictionary<string, object> { { "ClassName", ex.GetType().FullName }, { "Message", ex.Message }, { "Source", ex.Source }, { "StackTrace", ex.StackTrace } };
            }
            context.Response.ContentType = "application/json";
            context.Response.ContentEncoding = Encoding.UTF8;
            context.Response.Write(Json().Serialize(answer));
        }

        private static JavaScriptSerializer Json()
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        }

        private static void SendFile(HttpContext context, string relativePath)
        {
            string file = Path.Combine(ConfigurationManager.AppSettings["DropBoxRoot"], relativePath.Replace('/', Path.DirectorySeparatorChar));
            if (!File.Exists(file))
            {
                context.Response.StatusCode = 404;
                return;
            }
            context.Response.ContentType = file.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase) ? "audio/mpeg" : "application/octet-stream";
            context.Response.BinaryWrite(File.ReadAllBytes(file));
        }

        /// <summary>
        /// Does the job that the path names and returns the answer's Data; a result code other
        /// than Success goes into answer.
        /// </summary>
        private static object Answer(string path, HttpRequest request, Dictionary<string, object> answer)
        {
            Func<string, long> id = name => long.Parse(request.QueryString[name]);
            switch (path)
            {
                case "api/tenants/authenticate":
                    {
                        string username = request.Form["username"];
                        AuthenticationResultDTO result = new AuthenticationResultDTO();
                        if (TenantsBusiness.AuthenticateUserInJoomla(username, request.Form["password"]))
                        {
                            result.AuthenticationResult = AuthenticationResult.Authenticated;
                            result.TenantId = TenantsBusiness.GetTenant(username)[0].TenantId;
                        }
                        return result;
                    }
                case "api/tenants/validateuser":
                    {
                        long tenantId = id("tenantId");
                        string guid = request.QueryString["guid"];
                        // Another player of the tenant checked within the last few minutes: concurrent use.
                        bool concurrent = lastChecks.TryGetValue(tenantId, out var last) && last.Guid != guid && last.Time > DateTime.Now.AddMinutes(-5);
                        lastChecks[tenantId] = (guid, DateTime.Now);
                        return new UserValidationResultDTO { IsSubscriptionActive = TenantsBusiness.AuthenticateUserInPlayerDb(tenantId) == String.Empty, IsConcurrentUse = concurrent };
                    }
                case "api/tenants/setlastplayactivity":
                    TenantsBusiness.SetLastDownloadedTrackTime(id("tenantId"), id("TrackId"));
                    return null;
                case "api/tenants/addtracktohistory":
                    Execute("INSERT INTO TrackHistory (TenantId, TrackId, PlayDate) VALUES (@TenantId, @TrackId, @PlayDate)",
                        "@TenantId", id("tenantId"), "@TrackId", id("TrackId"), "@PlayDate", DateTime.Now);
                    return null;
                case "api/genres/get":
                    return Json().Serialize(GetGenres());
                case "api/tracks/get":
                    return GetTracks("t.GenreId = @GenreId ORDER BY t.Title", id("tenantId"), "@GenreId", id("genreId"));
                case "api/tracks/getforplayer":
                    return GetTracksForPlayer(request, id("tenantId"));
                case "api/tracks/search":
                    return GetTracks("(t.Title LIKE @Filter OR t.Artists LIKE @Filter) ORDER BY t.Title", id("tenantId"), "@Filter", "%" + request.QueryString["filter"] + "%");
                case "api/tracks/excludetrack":
                    Execute("INSERT INTO Exclude (TenantId, TrackId) SELECT @TenantId, @TrackId WHERE NOT EXISTS (SELECT 1 FROM Exclude WHERE TenantId = @TenantId AND TrackId = @TrackId)",
                        "@TenantId", id("tenantId"), "@TrackId", id("trackId"));
                    return null;
                case "api/tracks/includetrack":
                    Execute("DELETE FROM Exclude WHERE TenantId = @TenantId AND TrackId = @TrackId", "@TenantId", id("tenantId"), "@TrackId", id("trackId"));
                    return null;
                case "api/playlists/get":
                    return Json().Serialize(Query("SELECT PlaylistId, TenantId, Name FROM Playlist WHERE TenantId = @TenantId ORDER BY Name", "@TenantId", id("tenantId"))
                        .Select(r => new PlaylistDTO { PlaylistId = Convert.ToInt64(r["PlaylistId"]), TenantId = Convert.ToInt64(r["TenantId"]), Name = (string)r["Name"] }).ToArray());
                case "api/playlists/tracks":
                    return GetTracks("t.TrackId IN (SELECT TrackId FROM PlaylistItem WHERE PlaylistId = @PlaylistId) ORDER BY (SELECT MIN(SortIndex) FROM PlaylistItem i WHERE i.PlaylistId = @PlaylistId AND i.TrackId = t.TrackId)",
                        id("tenantId"), "@PlaylistId", id("playlistId"));
                case "api/playlists/addtrack":
                    Execute("INSERT INTO PlaylistItem (PlaylistId, TrackId, SortIndex, CreateDate) SELECT @PlaylistId, @TrackId, COALESCE(MAX(SortIndex), 0) + 1, @CreateDate FROM PlaylistItem WHERE PlaylistId = @PlaylistId",
                        "@PlaylistId", id("playlistId"), "@TrackId", id("trackId"), "@CreateDate", DateTime.Now);
                    return null;
                case "api/playlists/removetrack":
                    Execute("DELETE FROM PlaylistItem WHERE PlaylistId = @PlaylistId AND TrackId = @TrackId", "@PlaylistId", id("playlistId"), "@TrackId", id("trackId"));
                    return null;
                case "api/playlists/save":
                    if (String.IsNullOrEmpty(request.QueryString["playlistId"]))
                        Execute("INSERT INTO Playlist (TenantId, Name, CreateDate) VALUES (@TenantId, @Name, @CreateDate)", "@TenantId", id("tenantId"), "@Name", request.QueryString["name"], "@CreateDate", DateTime.Now);
                    else
                        Execute("UPDATE Playlist SET Name = @Name WHERE PlaylistId = @PlaylistId", "@PlaylistId", id("playlistId"), "@Name", request.QueryString["name"]);
                    return null;
                case "api/playlists/delete":
                    foreach (string table in new[] { "PlaylistItem", "SchedulePlaylists", "Playlist" })
                        Execute("DELETE FROM " + table + " WHERE PlaylistId = @PlaylistId", "@PlaylistId", id("playlistId"));
                    return null;
                case "api/advertisements/get":
                    return Json().Serialize(TenantAdvertisementsBusiness.GetAllAdvertisementsOfTenant(id("tenantId"))
                        .Select(r => new AdvertisementDTO { TenantAdvertisementId = r.TenantAdvertisementId, Name = r.Name, RepeatAfterNumberOfSongs = r.RepeatAfterNumberOfSongs, Enabled = r.Enabled }).ToArray());
                case "api/advertisements/new":
                    {
                        NewAdvertisementDTO adv = Posted<NewAdvertisementDTO>(request);
                        // TagLib tells the file's kind by its extension.
                        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp3");
                        File.WriteAllBytes(file, adv.File);
                        answer["ResultCode"] = TenantAdvertisementsBusiness.SaveNewAdvertisement(adv.TenantId, adv.Name, adv.Repeat, adv.Enabled, file).Result;
                        return null;
                    }
                case "api/advertisements/edit":
                    {
                        EditAdvertisementDTO adv = Posted<EditAdvertisementDTO>(request);
                        answer["ResultCode"] = TenantAdvertisementsBusiness.SaveExisitingAdvertisement(adv.TenantAdvertisementId, adv.Name, adv.Repeat, adv.Enabled).Result;
                        return null;
                    }
                case "api/advertisements/remove":
                    TenantAdvertisementsBusiness.DeleteAdvertisement(id("tenantAdvertisementId"));
                    return null;
                case "api/schedules/get":
                    return GetSchedules(id("tenantId"));
                case "api/schedules/new":
                    {
                        ScheduleDTO s = Posted<ScheduleDTO>(request);
                        answer["ResultCode"] = ScheduleBusiness.SaveNewSchedule(s.TenantId, s.Name, s.StartDate.ToLocalTime(), s.EndDate.ToLocalTime(), s.ExecutionTime, s.Enabled, s.CreateDate.ToLocalTime(), s.GenreList, s.PlaylistList).Result;
                        return null;
                    }
                case "api/schedules/edit":
                    {
                        ScheduleDTO s = Posted<ScheduleDTO>(request);
                        answer["ResultCode"] = ScheduleBusiness.SaveExistingSchedule(s.ScheduleId, s.Name, s.StartDate.ToLocalTime(), s.EndDate.ToLocalTime(), s.ExecutionTime, s.Enabled, s.CreateDate.ToLocalTime(), s.GenreList, s.PlaylistList).Result;
                        return null;
                    }
                case "api/schedules/remove":
                    ScheduleBusiness.DeleteSchedule(id("scheduleId"));
                    return null;
                default:
                    throw new HttpException(404, "No such API call: " + path);
            }
        }

        private static T Posted<T>(HttpRequest request)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return Json().Deserialize<T>(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// The languages with their top genres and these genres' children, from the GetGenres
        /// procedure; an unpublished genre keeps its place as an empty genre, as offline.
        /// </summary>
        private static LanguageDTO[] GetGenres()
        {
            Dictionary<long, decimal> durations = Query("SELECT GenreId, SUM(Duration) AS Duration FROM Track GROUP BY GenreId")
                .Where(r => r["GenreId"] != DBNull.Value).ToDictionary(r => Convert.ToInt64(r["GenreId"]), r => Convert.ToDecimal(r["Duration"]));
            List<LanguageDTO> languages = new List<LanguageDTO>();
            foreach (DataRow language in LanguagesBusiness.GetAllLanguages().Language)
            {
                int totalCount;
                DataRow[] genres = GenresBusiness.GetGenres((long)language["LanguageId"], "", "Name", LorvaRen.SortDirection.Ascending, 0, int.MaxValue, out totalCount).Select();
                Func<DataRow, GenreDTO> toGenre = row =>
                {
                    GenreDTO genre = new GenreDTO();
                    if (Convert.ToBoolean(row["IsPublished"]))
                    {
                        genre.GenreId = Convert.ToInt64(row["GenreId"]);
                        genre.Name = row["Name"].ToString();
                        genre.SongsCount = Convert.ToInt32(row["TracksCount"]);
                        decimal seconds;
                        durations.TryGetValue(genre.GenreId, out seconds);
                        genre.Duration = TimeSpan.FromSeconds((double)seconds);
                    }
                    return genre;
                };
                LanguageDTO languageDTO = new LanguageDTO { Name = (string)language["Title"] };
                foreach (DataRow parent in genres.Where(r => r["ParentGenreId"] == DBNull.Value))
                {
                    GenreDTO genre = toGenre(parent);
                    if (genre.GenreId != 0)
                    {
                        genre.Genres = genres.Where(r => r["ParentGenreId"] != DBNull.Value && Convert.ToInt64(r["ParentGenreId"]) == genre.GenreId).Select(toGenre).ToList();
                    }
                    languageDTO.Genres.Add(genre);
                }
                languages.Add(languageDTO);
            }
            return languages.ToArray();
        }

        private static List<AudioInfoDTO> GetTracks(string where, long tenantId, params object[] parameters)
        {
            return Query(TrackSelect + where, new object[] { "@TenantId", tenantId }.Concat(parameters).ToArray()).Select(r => new AudioInfoDTO
            {
                DbId = Convert.ToInt32(r["TrackId"]),
                Title = (string)r["Title"],
                Artists = (string)r["Artists"],
                GenreName = r["GenreName"] as string,
                TopGenreName = r["TopGenreName"] as string,
                Duration = (int)Convert.ToDecimal(r["Duration"]),
                CreateDate = r["CreateDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["CreateDate"]),
                IsExcluded = Convert.ToInt32(r["Excluded"]) > 0,
                AudioType = AudioType.AudioTrack
            }).ToList();
        }

        /// <summary>
        /// The tracks of the checked genres and playlists, without the tenant's excluded ones.
        /// </summary>
        private static List<AudioInfoDTO> GetTracksForPlayer(HttpRequest request, long tenantId)
        {
            List<object> parameters = new List<object>();
            Func<string, string> list = name =>
            {
                string[] values = request.QueryString.GetValues(name) ?? new string[0];
                List<string> names = new List<string>();
                foreach (string value in values)
                {
                    names.Add("@p" + parameters.Count / 2);
                    parameters.Add(names[names.Count - 1]);
                    parameters.Add(long.Parse(value));
                }
                return names.Count == 0 ? "NULL" : String.Join(", ", names);
            };
            string where = "(t.GenreId IN (" + list("genreIds") + ") OR t.TrackId IN (SELECT TrackId FROM PlaylistItem WHERE PlaylistId IN (" + list("playlistIds") + ")))"
                + " AND t.TrackId NOT IN (SELECT TrackId FROM Exclude WHERE TenantId = @TenantId)"
                + (request.QueryString["newTracksFirst"] == "true" ? " ORDER BY t.CreateDate DESC, t.TrackId DESC" : " ORDER BY t.TrackId");
            return GetTracks(where, tenantId, parameters.ToArray());
        }

        /// <summary>
        /// The tenant's schedules from LorvaRen, each with its genres and playlists.
        /// </summary>
        private static List<ScheduleDTO> GetSchedules(long tenantId)
        {
            OnlineLorvaRenSet ds = ScheduleBusiness.GetAllSchedulesOfTenant(tenantId);
            List<ScheduleDTO> schedules = new List<ScheduleDTO>();
            foreach (OnlineLorvaRenSet.SchedulesRow row in ds.Schedules)
            {
                ScheduleDTO schedule = new ScheduleDTO
                {
                    ScheduleId = row.ScheduleId, TenantId = row.TenantId, Name = row.Name, StartDate = row.StartDate, EndDate = row.EndDate,
                    ExecutionTime = row.ExecutionTime.ToString(), Enabled = row.Enabled, CreateDate = row.CreateDate
                };
                schedule.GenreList = ds.ScheduleGenres.Where(g => g.ScheduleId == row.ScheduleId).Select(g => new ScheduleGenreDTO { GenreId = g.GenreId }).ToList();
                schedule.PlaylistList = ds.SchedulePlaylists.Where(p => p.ScheduleId == row.ScheduleId).Select(p => new SchedulePlaylistDTO { PlaylistId = p.PlaylistId }).ToList();
                schedule.Genres = String.Join(", ", ds.Genre.Where(g => schedule.GenreList.Any(s => s.GenreId == (long)g["GenreId"])).Select(g => g["Name"]));
                schedule.Playlists = String.Join(", ", ds.Playlist.Where(p => schedule.PlaylistList.Any(s => s.PlaylistId == (long)p["PlaylistId"])).Select(p => p["Name"]));
                schedules.Add(schedule);
            }
            return schedules;
        }

        private static SqlCommand Command(SqlConnection connection, string sql, object[] parameters)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? "");
            }
            return command;
        }

        private static void Execute(string sql, params object[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(DataSystem.ConnectionString))
            {
                connection.Open();
                Command(connection, sql, parameters).ExecuteNonQuery();
            }
        }

        private static List<DataRow> Query(string sql, params object[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(DataSystem.ConnectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter(Command(connection, sql, parameters)))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table.Rows.Cast<DataRow>().ToList();
            }
        }
    }
}
