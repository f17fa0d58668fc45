/*
 * Keeps the standby tracks in one OfflineTrack table whose columns, row class and row factory are
 * all set up in code. That way every row added or loaded comes back as an OfflineTrackRow, with
 * typed TrackId and DownloadStatus.
 */
using System;
using System.Data;

namespace FenviRix
{
    /// <summary>
    /// The online standby library: the standby playlist's tracks and their download state, kept in
    /// Globals.Application.OnlineStandbyLibraryXmlFile with WriteXml and ReadXml.
    /// </summary>
    public class OnlineStandbyDataSet : DataSet
    {
        public OnlineStandbyDataSet()
        {
            DataSetName = "OnlineStandbyDataSet";
            // The property and Tables hold the same table instance, so rows added through either
            // one are the same rows.
            OfflineTrack = new OfflineTrackDataTable();
            Tables.Add(OfflineTrack);
        }

        public OfflineTrackDataTable OfflineTrack { get; private set; }

        public class OfflineTrackDataTable : TypedTableBase<OfflineTrackRow>
        {
            public OfflineTrackDataTable()
            {
                TableName = "OfflineTrack";
                Columns.Add("TrackId", typeof(long));
                Columns.Add("Title", typeof(string));
                Columns.Add("Artist", typeof(string));
                Columns.Add("Duration", typeof(long));
                Columns.Add("GenreName", typeof(string));
                Columns.Add("TopGenreName", typeof(string));
                Columns.Add("CreateDate", typeof(DateTime));
                // DownloadStatus is the only column with a default. A new row therefore reads ""
                // here rather than DBNull, and the string cast in OfflineTrackRow.DownloadStatus
                // succeeds before any status is set.
                Columns.Add("DownloadStatus", typeof(string)).DefaultValue = "";
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            protected override DataTable CreateInstance()
            {
                return new OfflineTrackDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(OfflineTrackRow);
            }

            /// <summary>
            /// DataTable calls this for NewRow and for rows created while loading, which is why the
            /// row constructor can stay internal.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new OfflineTrackRow(builder);
            }
        }

        public class OfflineTrackRow : DataRow
        {
            internal OfflineTrackRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long TrackId
            {
                // TrackId has no default, so on a row whose TrackId was never set the value is
                // DBNull and this unboxing throws InvalidCastException.
                get { return (long)this["TrackId"]; }
                set { this["TrackId"] = value; }
            }

            public string DownloadStatus
            {
                get { return (string)this["DownloadStatus"]; }
                set { this["DownloadStatus"] = value; }
            }
        }
    }
}
