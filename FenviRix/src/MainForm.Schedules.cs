using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MykonosDjDto;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid.Events;

namespace FenviRix
{
    public partial class MainForm : SfForm
    {
        /// <summary>
        /// The schedules last loaded into the grid; scheduleBackgroundWorker reads them off the UI
        /// thread, so the list is only ever replaced as a whole.
        /// </summary>
        private volatile List<ScheduleDTO> schedules;

        private void newScheduleBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // A null schedule opens the form to create one, from the genres and playlists the
                // other pages show. The grid is refreshed only on OK.
                ScheduleForm scheduleForm = new ScheduleForm(null, genres, playlists);
                if (scheduleForm.ShowDialog() == DialogResult.OK)
                {
                    FillSchedulesGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        private async void schedulesGrid_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // Only left clicks on data rows act; the header and empty rows have a null RowData.
                if (e.MouseEventArgs.Button == MouseButtons.Left && e.DataRow.RowData != null)
                {
                    ScheduleDTO scheduleDTO = (ScheduleDTO)e.DataRow.RowData;
                    if (e.DataColumn.GridColumn.MappingName == "Edit")
                    {
                        ScheduleForm scheduleForm = new ScheduleForm(scheduleDTO, genres, playlists);
                        if (scheduleForm.ShowDialog() == DialogResult.OK)
                        {
                            await FillSchedulesGrid();
                        }
                    }
                    else if (e.DataColumn.GridColumn.MappingName == "Delete")
                    {
                        MessageForm mf = new MessageForm();
                        if (mf.ShowDialog(Globals.Application.AssemblyTitle, Properties.Resources.RemoveScheduleConfirmationMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                            await webApiCaller.RemoveSchedule(scheduleDTO.ScheduleId);
                            await FillSchedulesGrid();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void schedulesGrid_DrawCell(object sender, DrawCellEventArgs e)
        {
            try
            {
                // As on the advertisements page: the Edit and Delete cells show their icon, in its
                // hover variant on the current row; Handled stops the grid painting over it.
                if (e.Column.MappingName == "Edit")
                {
                    e.Handled = true;
                    e.Graphics.DrawImage(e.RowIndex == schedulesGrid.CurrentCell.RowIndex ? Properties.Resources.Edit_40x_hover : Properties.Resources.Edit_40x, e.Bounds.X, e.Bounds.Y);
                }
                if (e.Column.MappingName == "Delete")
                {
                    e.Handled = true;
                    e.Graphics.DrawImage(e.RowIndex == schedulesGrid.CurrentCell.RowIndex ? Properties.Resources.Delete_40x_hover : Properties.Resources.Delete_40x, e.Bounds.X, e.Bounds.Y);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        private async Task FillSchedulesGrid()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                schedules = await webApiCaller.GetSchedulesAsync(TenantData.TenantId);
                schedulesGrid.DataSource = schedules;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Looks at the clock every second and reports each enabled schedule whose date range holds
        /// today and whose execution time has come since the last look, so a schedule runs once a day.
        /// </summary>
        private void scheduleBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            try
            {
                DateTime lastCheck = DateTime.Now;
                while (!worker.CancellationPending)
                {
                    System.Threading.Thread.Sleep(1000);
                    DateTime now = DateTime.Now;
                    foreach (ScheduleDTO schedule in schedules ?? new List<ScheduleDTO>())
                    {
                        // The web API's dates arrive in UTC.
                        DateTime executionTime = now.Date + TimeSpan.Parse(schedule.ExecutionTime);
                        if (schedule.Enabled && schedule.StartDate.ToLocalTime().Date <= now.Date && now.Date <= schedule.EndDate.ToLocalTime().Date
                            && lastCheck < executionTime && executionTime <= now)
                        {
                            worker.ReportProgress(0, schedule);
                        }
                    }
                    lastCheck = now;
                }
                e.Cancel = true;
            }
            // As in playerControlsWorker_DoWork, no message box for the abort that ends the program.
            catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
            {
                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Plays the due schedule's genres and playlists, replacing the player's queue.
        /// </summary>
        private void scheduleBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ScheduleDTO schedule = (ScheduleDTO)e.UserState;
            PlayToPlayerOnline(schedule.GenreList.Select(g => g.GenreId).ToArray(), schedule.PlaylistList.Select(p => p.PlaylistId).ToArray());
        }
    }
}
