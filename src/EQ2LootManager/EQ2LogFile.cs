/*
 * Opens a log file read-only while letting other processes keep it open for reading and writing,
 * and returns it one line at a time. The finalizer closes the reader and then the stream.
 */
using System.IO;

namespace EQ2LootManager
{
    /// <summary>
    /// EQ2のログファイル用のランダム読み取りクラスです。
    /// </summary>
    class EQ2LogFile
    {
        private System.IO.FileStream fs;
        private System.IO.StreamReader sr;
        
        public EQ2LogFile(string fileName)
        {
            fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open,
                System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            sr = new System.IO.StreamReader(fs);
        }
        ~EQ2LogFile()
        {
            if(sr != null){ sr.Close(); }
            if(fs != null){ fs.Close(); }
        }

        public string readLine()
        {
            // Returns null when no more text is available at the current position.
            return sr.ReadLine();
        }

    }
}
