// Stand-in for the update tool (update.exe) that the update server serves: it writes the
// arguments it was started with to update.log in its working folder and exits.
using System.IO;

static class UpdateTool
{
    static void Main(string[] args)
    {
        File.WriteAllLines("update.log", args);
    }
}
