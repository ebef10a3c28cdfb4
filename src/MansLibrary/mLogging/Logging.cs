/*
 * Writes a plain-text log file: the constructor starts it empty, and each later call appends one
 * line. The level methods add a tag and pass the message to addCustom, which adds a timestamp. The
 * file is opened and closed on every write.
 */
using System;
using System.IO;

namespace MansLibrary.mLogging
{
    public class Logging
    {
        private string _Path;
        private string _Separator = new string('=', 47);

        public Logging(string path)
        {
            _Path = path;
            // Deleting and then recreating the file discards any earlier log at this path.
            File.Delete(_Path);
            File.Create(_Path).Dispose();
        }

        public void setSeparator(string separator)
        {
            _Separator = separator;
        }

        public void addSeparator()
        {
            File.AppendAllText(_Path, _Separator + "\n");
        }

        public void addCustom(string message)
        {
            // Each line has local time to the second, then the message, ending in "\n" rather than
            // Environment.NewLine.
            File.AppendAllText(_Path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}\n");
        }

        public void addInfo(string message)
        {
            addCustom("[INFO] " + message);
        }

        public void addDebug(string message)
        {
            addCustom("[DEBUG] " + message);
        }

        public void addWarning(string message)
        {
            addCustom("[WARNING] " + message);
        }

        public void addError(string message)
        {
            addCustom("[ERROR] " + message);
        }

        public void addCError(string message)
        {
            addCustom("[CRITICAL ERROR] " + message);
        }
    }
}
