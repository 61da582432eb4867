// A stand-in for the app's updater (update.exe): it updates nothing. It says that it was started,
// on the console and in update_started.txt in its working folder.
using System;
using System.IO;

class Update
{
    static void Main()
    {
        string message = "update.exe stand-in started at " + DateTime.Now.ToString("s");
        Console.WriteLine(message);
        File.WriteAllText("update_started.txt", message + Environment.NewLine);
    }
}
