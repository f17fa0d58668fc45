/*
 * Wraps the tenant web API. Each method builds an endpoint URL by appending a relative path and
 * query string to the base address given to the constructor, and sends it through one HttpClient
 * shared by all instances. The JSON reply is read into an ApiResponse envelope whose ResultCode
 * decides the outcome. Read methods return the payload on success and an empty collection or null
 * otherwise; some lists arrive as a JSON string inside the envelope and are deserialized a second
 * time. Write methods return a flag, or rethrow the exception carried in the envelope when the
 * code is InternalError. Several methods wait on a task's Result instead of awaiting it, so they
 * block the calling thread for the whole request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MykonosDjDto;
using System.Web.Script.Serialization;
using System.Collections.Specialized;
using System.Web;
using System.Threading;

namespace FenviRix
{
    /// <summary>
    /// Each instance is bound to one base address; the HTTP connection and its timeout belong to
    /// the static client and are shared by every instance.
    /// </summary>
    internal class WebApiCaller
    {
        #region Fields (2) 

        /// <summary>
        /// Web Api base address
        /// </summary>
        private string webApiDomain;
        /// <summary>
        /// Static, so every WebApiCaller reuses this one client and its connections; any timeout
        /// set on it applies to all instances.
        /// </summary>
        static HttpClient client = new HttpClient();
        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="webApiUrl">Web API base URL</param>
        public WebApiCaller(string webApiUrl)
        {
            // HttpClient's default timeout is 100 seconds. This lowers it to 30 seconds only while
            // it still holds that default, so later constructions find 30 and leave it unchanged.
            if (client.Timeout.TotalSeconds == 100)
                client.Timeout = new TimeSpan(0, 0, 30);

            // Used by plain concatenation, so the base address must already end with a separator;
            // every method appends paths such as api/Tracks/Get directly after it.
            webApiDomain = webApiUrl;
        }

        #endregion Constructors 

        #region Methods (24) 

        // Public Methods (24) 

        public async Task<AuthenticationResultDTO> AuthenticateUser(string username, string password)
        {
            var url = webApiDomain + "api/tenants/Authenticate";
            // Credentials go in a form-encoded POST body rather than in the query string, and
            // FormUrlEncodedContent handles the escaping of special characters.
            var credentials = new FormUrlEncodedContent(new Dictionary<string, string> { { "username", username }, { "password", password } });
            var responseMessage = await client.PostAsync(url, credentials);
            var response = await responseMessage.Content.ReadAsStringAsync();
            // The result code is not checked here; the caller gets whatever Data the envelope
            // carries, whatever the outcome.
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<AuthenticationResultDTO>>(response);
            return result.Data;
        }



        public async Task<UserValidationResultDTO> ValidateUser(long tenantId, string guid)
        {
            LanguageDTO[] genres = new LanguageDTO[0];
            var url = webApiDomain + "api/tenants/ValidateUser?tenantId=" + tenantId + "&guid=" + guid;
            // Blocks on Result until the reply arrives. InternalError rethrows the exception
            // carried in the envelope, and any other code returns Data as is.
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<UserValidationResultDTO>>(response);
            if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return result.Data;
        }

        public async Task<bool> SetLastDownloadTime(long tenantId, long trackId)
        {
            // Calls the SetLastPlayActivity endpoint. The reply's Data is never read, and the
            // method returns true unless the envelope reports InternalError.
            var url = webApiDomain + "api/tenants/SetLastPlayActivity?tenantId=" + tenantId + "&TrackId=" + trackId;
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<ApiResponse>>(response);
            if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return true;
        }

        /// <summary>
        /// Returns all genres
        /// </summary>
        /// <returns>Array of all genres</returns>
        public async Task<LanguageDTO[]> GetGenresAsync(string culture)
        {
            LanguageDTO[] genres = new LanguageDTO[0];
            var url = webApiDomain + "api/Genres/Get?culture=" + culture;
            var response = await client.GetStringAsync(url);
            // The envelope's Data is itself a JSON string, so the genre array is deserialized in a
            // second pass. Any other code leaves the empty array, so this method never returns
            // null.
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<string>>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                genres = new JavaScriptSerializer().Deserialize<LanguageDTO[]>(result.Data);

            return genres;
        }

        /// <summary>
        /// Returns all genre tracks
        /// </summary>
        /// <param name="tenantId">The tenant owner id</param>
        /// <param name="genreId">The genre id</param>
        /// <returns>Audio info list</returns>
        public async Task<List<AudioInfoDTO>> GetGenreTracksAsync(long tenantId, long genreId)
        {
            // Fallback returned whenever the code is not Success.
            var tracks = new List<AudioInfoDTO>();
            var url = webApiDomain + "api/Tracks/Get?tenantId=" + tenantId + "&genreId=" + genreId;
            var response = await client.GetStringAsync(url);
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<List<AudioInfoDTO>>>(response);
            // Success returns the server's list. InternalError is recorded through
            // ExceptionHandler instead of being thrown, and every non-success code falls through
            // to the empty list.
            if (result.ResultCode == ApiResponseResultCode.Success)
                return result.Data;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                ExceptionHandler.RecordException(result.Exception);

            return tracks;
        }

        /// <summary>
        /// Returns all tracks for player
        /// </summary>
        /// <param name="tenantId">The tenant owner id</param>
        /// <param name="genreIds">Array of genre ids</param>
        /// <param name="playlistIds">Array of playlist ids</param>
        /// <returns>Audio info list</returns>
        public async Task<List<AudioInfoDTO>> GetTracksForPlayerAsync(long tenantId, long[] genreIds, long[] playlistIds, bool newTracksFirst = false)
        {
            // Repeats the key once per id, so genreIds {3, 7} gives &genreIds=3&genreIds=7, and an
            // empty array adds nothing. A null array throws here because Length is read.
            var querystringGenreIds = genreIds.Length > 0 ? "&" + String.Join("&", genreIds.Select(i => "genreIds=" + i)) : "";
            var querystringPlaylistIds = playlistIds.Length > 0 ? "&" + String.Join("&", playlistIds.Select(i => "playlistIds=" + i)) : "";
            // Always present in the query, as the literal text true or false.
            var querystringNewTracksFirst = "&newTracksFirst=" + ((newTracksFirst) ? "true" : "false");
            var url = webApiDomain + "api/Tracks/GetForPlayer?tenantId=" + tenantId + querystringGenreIds + querystringPlaylistIds + querystringNewTracksFirst;
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<List<AudioInfoDTO>>>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
            {
                return result.Data;
            }

            // Unlike the genre and playlist track calls, any non-success code yields null here, so
            // callers must check for it.
            return null;
        }
        public async Task<AdvertisementDTO[]> GetAdvertisementsAsync(long tenantId)
        {
            AdvertisementDTO[] advs = new AdvertisementDTO[0];
            var url = webApiDomain + "api/Advertisements/Get?tenantId=" + tenantId;
            var response = await client.GetStringAsync(url);
            // Same double deserialization as the genre list: the envelope carries the
            // advertisements as a JSON string, and failure leaves the empty array.
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<string>>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                advs = new JavaScriptSerializer().Deserialize<AdvertisementDTO[]>(result.Data);

            return advs;
        }
        public async Task<bool> NewAdvertisementAsync(long tenantId, string name, int repeat, bool enabled, string filePath)
        {
            var url = webApiDomain + "api/Advertisements/New";
            // The whole file is read into memory and embedded as a byte array in the JSON body. A
            // missing or unreadable file throws before any request is made.
            var bytes = File.ReadAllBytes(filePath);
            NewAdvertisementDTO adv = new NewAdvertisementDTO()
            {
                TenantId = tenantId,
                Name = name,
                Enabled = enabled,
                Repeat = repeat,
                File = bytes

            };


            // Opening this request's stream only gives the StreamWriter a target; the body
            // actually posted is the StringContent built from the same JSON, as UTF-8
            // application/json.
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";
            StringContent stringContent;
            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                var serializer = new JavaScriptSerializer();
                // Raises the serializer's size cap to 1000 × 1048576 characters, so large file
                // contents serialized as bytes still fit in one JSON string.
                serializer.MaxJsonLength = 1048576000;
                var json = serializer.Serialize(adv);
                streamWriter.Write(json);
                stringContent = new StringContent(json, UnicodeEncoding.UTF8, "application/json");
            }
            // The request above only builds the JSON; it is never sent, so it must not hold a connection.
            httpWebRequest.Abort();

            // The JSON is posted through the shared client. Only a Success code counts as true,
            // and no code throws here.
            var responseMessage = await client.PostAsync(url, stringContent);
            var response = await responseMessage.Content.ReadAsStringAsync();
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            return result.ResultCode == ApiResponseResultCode.Success;
        }
        /// <summary>
        /// Sends no file: only the id, name, repeat count and enabled flag travel in the body.
        /// </summary>
        public async Task<bool> EditAdvertisementAsync(long tenantAdvertisementId, string name, int repeat, bool enabled)
        {
            var url = webApiDomain + "api/Advertisements/Edit";
            EditAdvertisementDTO adv = new EditAdvertisementDTO()
            {
                TenantAdvertisementId = tenantAdvertisementId,
                Name = name,
                Enabled = enabled,
                Repeat = repeat

            };

            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";
            StringContent stringContent;
            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                var serializer = new JavaScriptSerializer();
                serializer.MaxJsonLength = 1048576000;
                var json = serializer.Serialize(adv);
                streamWriter.Write(json);
                stringContent = new StringContent(json, UnicodeEncoding.UTF8, "application/json");
            }
            // The request above only builds the JSON; it is never sent, so it must not hold a connection.
            httpWebRequest.Abort();

            // Unlike NewAdvertisementAsync, this waits on Result, blocking the caller until the
            // reply arrives.
            var responseMessage = client.PostAsync(url, stringContent).Result;
            var response = responseMessage.Content.ReadAsStringAsync().Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            return result.ResultCode == ApiResponseResultCode.Success;
        }

        /// <summary>
        /// Playlists also arrive as a JSON string inside the envelope, so the array is deserialized
        /// twice; any non-success code yields an empty array.
        /// </summary>
        public async Task<PlaylistDTO[]> GetPlaylistsAsync(long tenantId)
        {
            PlaylistDTO[] playlists = new PlaylistDTO[0];
            var url = webApiDomain + "api/Playlists/Get?tenantId=" + tenantId;
            var response = await client.GetStringAsync(url);
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<string>>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                playlists = new JavaScriptSerializer().Deserialize<PlaylistDTO[]>(result.Data);

            return playlists;
        }

        /// <summary>
        /// Gets all playlist tracks
        /// </summary>
        /// <param name="tenantId">The tenant id</param>
        /// <param name="playlistId">The playlist id</param>
        /// <returns>Audio info list</returns>
        public async Task<List<AudioInfoDTO>> GetPlaylistTracksAsync(long tenantId, long playlistId)
        {
            var tracks = new List<AudioInfoDTO>();
            var url = webApiDomain + "api/Playlists/Tracks?tenantId=" + tenantId + "&playlistId=" + playlistId;
            var response = await client.GetStringAsync(url);
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<List<AudioInfoDTO>>>(response);
            // Same handling as GetGenreTracksAsync: InternalError is recorded rather than thrown,
            // and failure returns an empty list rather than null.
            if (result.ResultCode == ApiResponseResultCode.Success)
                return result.Data;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                ExceptionHandler.RecordException(result.Exception);

            return tracks;
        }

        /// <summary>
        ///  Add a track to a playlist
        /// </summary>
        /// <param name="playlistId">The playlist id</param>
        /// <param name="trackId">The track id</param>
        /// <returns>True when done</returns>
        public async Task<bool> AddTrackToPlaylist(long playlistId, long trackId)
        {
            var url = webApiDomain + "api/Playlists/AddTrack?playlistId=" + playlistId + "&trackId=" + trackId;
            // Every outcome other than InternalError returns true, so this method never returns
            // false, and a failure shows only as an exception. The save, remove, delete, exclude,
            // include and schedule-removal calls below follow the same pattern.
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                return true;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return true;
        }

        /// <summary>
        ///  Remove a track from a playlist
        /// </summary>
        /// <param name="playlistId">The playlist id</param>
        /// <param name="trackId">The track id</param>
        /// <returns>True when done</returns>
        public async Task<bool> RemoveTrackFromPlaylist(long playlistId, long trackId)
        {
            var url = webApiDomain + "api/Playlists/RemoveTrack?playlistId=" + playlistId + "&trackId=" + trackId;
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                return true;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return true;
        }
        public async Task<bool> SavePlaylistAsync(long tenantId, long? playlistId, string name)
        {
            // playlistId is nullable; when null it concatenates as an empty string, giving
            // &playlistId= with no value. The name is URL-encoded because it is free text.
            var url = webApiDomain + "api/Playlists/Save?tenantId=" + tenantId + "&playlistId=" + playlistId + "&name=" + WebUtility.UrlEncode(name);
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                return true;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return true;
        }
        public async Task<bool> RemovePlaylist(long playlistId)
        {
            var url = webApiDomain + "api/Playlists/Delete?playlistId=" + playlistId;
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                return true;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return true;
        }
        public async Task<bool> ExcludeTrack(long tenantId, long trackId)
        {
            var url = webApiDomain + "api/Tracks/ExcludeTrack?tenantId=" + tenantId + "&trackId=" + trackId;
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                return true;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return true;
        }

        public async Task<bool> IncludeTrack(long tenantId, long trackId)
        {
            var url = webApiDomain + "api/Tracks/IncludeTrack?tenantId=" + tenantId + "&trackId=" + trackId;
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                return true;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return true;
        }
        public async Task<bool> RemoveAdvertisement(long tenantAdvertisementId)
        {
            var url = webApiDomain + "api/Advertisements/Remove?tenantAdvertisementId=" + tenantAdvertisementId;
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                return true;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return true;
        }

        /// <summary>
        /// Gets filtered tracks
        /// </summary>
        /// <param name="tenantId">The tenant id</param>
        /// <param name="filter">The filter</param>
        /// <returns>Audio info list</returns>
        public async Task<List<AudioInfoDTO>> SearchTracksAsync(long tenantId, string filter)
        {
            // The filter is URL-encoded, so spaces and ampersands in search text stay inside the
            // filter value. A non-success code returns null rather than an empty list.
            var url = webApiDomain + "api/Tracks/Search?tenantId=" + tenantId + "&filter=" + WebUtility.UrlEncode(filter);
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<List<AudioInfoDTO>>>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                return result.Data;
            return null;
        }
        public async Task<List<ScheduleDTO>> GetSchedulesAsync(long tenantId)
        {
            List<ScheduleDTO> schedules = new List<ScheduleDTO>();
            var url = webApiDomain + "api/Schedules/Get?tenantId=" + tenantId;
            var response = await client.GetStringAsync(url);
            // Here the envelope carries the list directly, not as an inner JSON string; a
            // non-success code returns the empty list.
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<List<ScheduleDTO>>>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                schedules = result.Data;

            return schedules;
        }
        public async Task<bool> NewScheduleAsync(long tenantId, string name, DateTime startDate, DateTime endDate, TimeSpan executionTime, bool enabled, DateTime createDate, List<long> genreIds, List<long> playlistIds)
        {
            var url = webApiDomain + "api/Schedules/New";
            // ExecutionTime travels as TimeSpan text, so 8 hours 30 minutes becomes "08:30:00".
            var schedule = new ScheduleDTO
            {
                TenantId = tenantId,
                Name = name,
                Enabled = enabled,
                StartDate = startDate,
                EndDate = endDate,
                ExecutionTime = executionTime.ToString(),
                CreateDate = createDate
            };

            // Each id becomes its own child object. GenreList and PlaylistList must already be
            // non-null on a new ScheduleDTO, since Add is called on them directly.
            foreach (var id in genreIds)
            {
                var scheduleGenre = new ScheduleGenreDTO
                {
                    GenreId = id
                };
                schedule.GenreList.Add(scheduleGenre);
            }

            foreach (var id in playlistIds)
            {
                var schedulePlaylist = new SchedulePlaylistDTO
                {
                    PlaylistId = id
                };
                schedule.PlaylistList.Add(schedulePlaylist);
            }

            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";
            StringContent stringContent;
            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                var serializer = new JavaScriptSerializer();
                serializer.MaxJsonLength = 1048576000;
                var json = serializer.Serialize(schedule);
                streamWriter.Write(json);
                stringContent = new StringContent(json, UnicodeEncoding.UTF8, "application/json");
            }
            // The request above only builds the JSON; it is never sent, so it must not hold a connection.
            httpWebRequest.Abort();

            var responseMessage = await client.PostAsync(url, stringContent);
            var response = await responseMessage.Content.ReadAsStringAsync();
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            // InternalError rethrows, and ScheduleExists returns false so the caller can report a
            // duplicate. Any other code, including other non-success ones, returns true.
            return result.ResultCode != ApiResponseResultCode.ScheduleExists;
        }
        public async Task<bool> EditScheduleAsync(long scheduleId, string name, DateTime startDate, DateTime endDate, TimeSpan executionTime, bool enabled, List<long> genreIds, List<long> playlistIds)
        {
            var url = webApiDomain + "api/Schedules/Edit";
            // Carries the schedule id but no tenant id or create date, unlike the object built in
            // NewScheduleAsync.
            var schedule = new ScheduleDTO
            {
                ScheduleId = scheduleId,
                Name = name,
                StartDate = startDate,
                EndDate = endDate,
                ExecutionTime = executionTime.ToString(),
                Enabled = enabled
            };

            foreach (var id in genreIds)
            {
                var scheduleGenre = new ScheduleGenreDTO
                {
                    GenreId = id
                };
                schedule.GenreList.Add(scheduleGenre);
            }

            foreach (var id in playlistIds)
            {
                var schedulePlaylist = new SchedulePlaylistDTO
                {
                    PlaylistId = id
                };
                schedule.PlaylistList.Add(schedulePlaylist);
            }

            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";
            StringContent stringContent;
            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                var serializer = new JavaScriptSerializer();
                serializer.MaxJsonLength = 1048576000;
                var json = serializer.Serialize(schedule);
                streamWriter.Write(json);
                stringContent = new StringContent(json, UnicodeEncoding.UTF8, "application/json");
            }
            // The request above only builds the JSON; it is never sent, so it must not hold a connection.
            httpWebRequest.Abort();

            var responseMessage = await client.PostAsync(url, stringContent);
            var response = await responseMessage.Content.ReadAsStringAsync();
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            // Returns true for every code except InternalError, including ScheduleExists.
            return true;
        }
        public async Task<bool> RemoveSchedule(long scheduleId)
        {
            var url = webApiDomain + "api/Schedules/Remove?scheduleId=" + scheduleId;
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse>(response);
            if (result.ResultCode == ApiResponseResultCode.Success)
                return true;
            else if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
            return true;
        }
        /// <summary>
        /// Adds track to history
        /// </summary>
        /// <param name="trackId">The track id</param>
        public async Task AddTrackToHistory(long tenantId, long trackId)
        {
            // Same endpoint shape as SetLastDownloadTime, but this method returns no value:
            // completing without an exception is the only sign of success.
            var url = webApiDomain + "api/tenants/AddTrackToHistory?tenantId=" + tenantId + "&TrackId=" + trackId;
            var response = client.GetStringAsync(url).Result;
            var result = new JavaScriptSerializer().Deserialize<ApiResponse<ApiResponse>>(response);
            if (result.ResultCode == ApiResponseResultCode.InternalError)
                throw result.Exception;
        }
        #endregion Methods 
    }
}
