/*
 * Stores strings as lines of a text file relative to the working directory, appending on each save
 * and reading them back in order, with an empty list when no file exists.
 */
using System.Collections.Generic;
using System.IO;

namespace WebServices_DataSources
{
    public class DataSource
    {
        const string FileName = "data.txt";

        public void Save(string data)
        {
            File.AppendAllLines(FileName, new[] { data });
        }

        public List<string> GetDataList()
        {
            return File.Exists(FileName) ? new List<string>(File.ReadAllLines(FileName)) : new List<string>();
        }
    }
}
