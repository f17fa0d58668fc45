using System;

namespace MykonosDjDto
{
    /// <summary>
    /// Outcome of a web API call.
    /// </summary>
    public enum ApiResponseResultCode
    {
        Success,
        InternalError,
        ScheduleExists,
        RecordExists,
        RecordDoesNotExist
    }

    /// <summary>
    /// Answer of a web API call: its result code and, for InternalError, the exception.
    /// </summary>
    public class ApiResponse
    {
        public ApiResponseResultCode ResultCode { get; set; }
        public Exception Exception { get; set; }
    }

    /// <summary>
    /// Answer of a web API call that carries data.
    /// </summary>
    public class ApiResponse<T> : ApiResponse
    {
        public T Data { get; set; }
    }
}
