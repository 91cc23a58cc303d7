using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Titan.Domain.Helpers
{
    public class ExceptionHelper
    {
        /// <summary>
        /// Never returns: the process ends with exit code 1 after the dialog closes.
        /// </summary>
        public static void ShowAndExit(Exception ex)
        {
            var exceptionMessage = ex.Message + "\n";
            exceptionMessage += "-------------------------------\n";
            exceptionMessage = exceptionMessage + ex.StackTrace + "\n";
            exceptionMessage += "-------------------------------";

            //Add an output file for debugging exceptions.
            var outputPath = AppDomain.CurrentDomain.BaseDirectory + "ExceptionOut.txt";

            byte[] info = new UTF8Encoding(true).GetBytes(exceptionMessage);

            // File.Create replaces the previous file, so only the latest exception is kept. A file
            // that can't be written is skipped, so the dialog and exit still follow.
            try
            {
                using (var file = File.Create(outputPath))
                {
                    //Write message to a text file for debugging.
                    file.Write(info, 0, info.Length);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }

            MessageBox.Show(exceptionMessage, "Titan3 exception Prompt");
            // Exit runs only after the user dismisses the message box.
            Environment.Exit(1);
        }
    }
}
