/*
 * Writes one log entry of each kind to Logging.log through a Logging instance, changes the
 * separator text, and then keeps the console open until Enter is pressed.
 */
using System;
using MansLibrary.mLogging;
using System.IO;

namespace LoggingExample
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Console.WriteLine("Deleting file Logging.log (If it exist)");
            Console.WriteLine("Creating a new file named Logging.log");

            // The path is built from the current working directory, so the log lands wherever the
            // program is started from, which may not be the executable's folder.
            Logging _Log = new Logging(Path.Combine(Directory.GetCurrentDirectory(), "Logging.log"));

            Console.WriteLine("Adding informations into the log file.");

            _Log.addSeparator();
            _Log.addCustom("Custom message!");
            _Log.addInfo("Info");
            _Log.addDebug("Debug");
            _Log.addWarning("Warning");
            _Log.addError("Error");
            _Log.addCError("Critical Error");
            _Log.addSeparator();
            // Only the addSeparator call after this line comes after the change; the two earlier
            // separators were added before it.
            _Log.setSeparator("-----------------------------------------------");
            _Log.addSeparator();

            Console.WriteLine("The End");
            Console.WriteLine("\nPress ENTER to close.");
            bool Running = true;
            // Every key other than Enter is read and ignored, and ReadKey(true) keeps those keys
            // from being echoed.
            while (Running)
            {
                ConsoleKeyInfo key = Console.ReadKey(true);
                if (key.Key == ConsoleKey.Enter)
                {
                    Running = false;
                }
            }
        }
    }
}
