using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        // The file's lines as ASCII text, blank lines left out where skipBlank is set.
        public static List<string> ReadAsciiFile(string path, bool skipBlank)
        {
            return File.ReadAllLines(path, Encoding.ASCII).Where(l => !skipBlank || l.Trim() != "").ToList();
        }
    }
}
