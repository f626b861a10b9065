using System.Collections.Generic;

namespace ZalleDor
{
    /// <summary>
    /// Whether a call is in lotw-user-activity.csv in the settings folder, read once on the
    /// first call; where the file is missing every call answers false.
    /// </summary>
    public static class LoTWUsers
    {
        static HashSet<string> users;

        public static bool CheckIfInList(string call)
        {
            if (users == null)
            {
                users = new HashSet<string>();
                string path = MainWorker.userPathSettings + @"\lotw-user-activity.csv";
                if (ApplicationPath.FileExists(path))
                    foreach (var item in FileFunctions.ReadAsciiFile(path, true))
                        users.Add(StringFunctions.ParseCommaDelimitedData(item)[0]);
            }
            return users.Contains(call);
        }
    }
}
