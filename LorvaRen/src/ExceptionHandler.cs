/*
 * Appends a text record of an exception to a file in the web application's root. The record holds
 * the time, stack trace, message, failing method and a new upper-case GUID as error id. Any
 * failure while logging is swallowed.
 */
using System;
using System.IO;
using System.Web;

namespace LorvaRen
{
    public class ExceptionHandler
    {
        static ExceptionHandler()
        {
        }


        public static void RecordException(Exception exp)
        {
            StreamWriter sw = null;
            try
            {


                // Needs an active HTTP request; without one, HttpContext.Current is null and the
                // record is silently skipped by the catch below.
                String fileName = HttpContext.Current.Server.MapPath("~/DataExceptions.txt");

                if (!File.Exists(fileName))
                {
                    File.Create(fileName).Close();
                }

                sw = File.AppendText(fileName);

                sw.WriteLine("Product Version: Admin" + "\r\n" +
                             "DATE: " + DateTime.Now.ToString() + "\r\n" +
                             "STACK TRACE: " + exp.StackTrace + "\r\n" +
                             "ERROR: " + exp.Message + "\r\n" +
                             "(METHOD: " + exp.TargetSite + ")" + "\r\n" +
                             "ErrorID: " + Guid.NewGuid().ToString().ToUpper() + "\r\n");


            }
            catch (Exception)
            {

            }
            finally
            {
                // Runs even if writing failed, so the file handle is released.
                if (sw != null)
                {
                    sw.Close();

                }

            }


        }
    }
}
