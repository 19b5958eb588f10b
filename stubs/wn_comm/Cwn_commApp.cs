// Stand-in for the instrument's communication library (wn_comm) and the instrument behind it,
// which can't be had here. It opens no socket or serial port: links are checked and kept in
// memory, and the instrument's answers and files come from this class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace wn_comm
{
    public enum WN_COMM_RET
    {
        RET_OK,
        RET_ERROR
    }

    public enum WN_ANSWER_TYPE
    {
        ANS_OK,
        ANS_ERROR
    }

    public delegate WN_COMM_RET WN_FileTransferProgressProc(uint file_size, uint file_pos);

    public class Cwn_commApp
    {
        private const int ChunkSize = 4096;

        private class CommLink
        {
            public string Port;
            public string Settings;
        }

        private readonly HashSet<object> open_links = new HashSet<object>();

        /// <summary>
        /// The instrument's files: folder, then file name and size in bytes
        /// </summary>
        private readonly Dictionary<string, SortedDictionary<string, long>> folders = new Dictionary<string, SortedDictionary<string, long>>();

        private string last_error_msg = "";

        /// <summary>
        /// Opens a link: "COM" takes "COMn,baud", "LAN" takes "host:port", "USB" takes "COMn"
        /// </summary>
        public WN_COMM_RET WN_OpenCommPortW(out object handle, string port, string settings)
        {
            handle = null;
            settings = settings ?? "";
            bool valid;
            if (port == "COM")
            {
                valid = Regex.IsMatch(settings, @"^COM[0-9]+,[0-9]+$");
            }
            else if (port == "LAN")
            {
                int colon = settings.LastIndexOf(':');
                int tcp_port;
                valid = colon > 0 && int.TryParse(settings.Substring(colon + 1), out tcp_port) && tcp_port >= 1 && tcp_port <= 65535;
            }
            else if (port == "USB")
            {
                valid = Regex.IsMatch(settings, @"^COM[0-9]+$");
            }
            else
            {
                return this.Fail("Unknown port kind '" + port + "'");
            }
            if (!valid)
            {
                return this.Fail("Settings '" + settings + "' are not valid for " + port + " (COM: COMn,baud; LAN: host:port; USB: COMn)");
            }
            handle = new CommLink { Port = port, Settings = settings };
            this.open_links.Add(handle);
            return WN_COMM_RET.RET_OK;
        }

        /// <summary>
        /// Closes a link opened by this object
        /// </summary>
        public WN_COMM_RET WN_CloseCommPortW(object handle)
        {
            if (handle == null || !this.open_links.Remove(handle))
            {
                return this.Fail("The link is not open");
            }
            return WN_COMM_RET.RET_OK;
        }

        /// <summary>
        /// Sends a command to the instrument and returns its answer, cut to answer_max_len
        /// </summary>
        public WN_COMM_RET WN_ExeCommandW(object handle, string command, out string answer, int answer_max_len, int timeout_ms, out WN_ANSWER_TYPE ack)
        {
            answer = "";
            ack = WN_ANSWER_TYPE.ANS_ERROR;
            CommLink link = handle as CommLink;
            if (link == null || !this.open_links.Contains(link))
            {
                return this.Fail("The link is not open");
            }
            if (string.IsNullOrEmpty(command))
            {
                return this.Fail("The command is empty");
            }

            const string dir_command = "#fs -o dir -d ";
            SortedDictionary<string, long> files;
            if (command == "#status -o ping")
            {
                ack = WN_ANSWER_TYPE.ANS_OK;
                answer = "Instrument ready on " + link.Port + " " + link.Settings;
            }
            else if (!command.StartsWith(dir_command, StringComparison.Ordinal))
            {
                answer = "Unknown command '" + command + "'";
            }
            else if (this.folders.TryGetValue(command.Substring(dir_command.Length), out files))
            {
                ack = WN_ANSWER_TYPE.ANS_OK;
                answer = string.Join("\n", files.Select(file => file.Key + " " + file.Value));
            }
            else
            {
                answer = "Folder '" + command.Substring(dir_command.Length) + "' isn't there";
            }
            answer = Cut(answer, answer_max_len);
            return WN_COMM_RET.RET_OK;
        }

        /// <summary>
        /// Sends a file into a folder of the instrument, calling progress after each chunk
        /// </summary>
        public WN_COMM_RET WN_SendFileW(object handle, string source, string destination, bool option, WN_FileTransferProgressProc progress)
        {
            if (handle == null || !this.open_links.Contains(handle))
            {
                return this.Fail("The link is not open");
            }
            try
            {
                using (FileStream stream = File.OpenRead(source))
                {
                    byte[] buffer = new byte[ChunkSize];
                    uint size = (uint)stream.Length;
                    uint position = 0;
                    int read;
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        position += (uint)read;
                        if (progress != null && progress(size, position) != WN_COMM_RET.RET_OK)
                        {
                            return this.Fail("The transfer was stopped at " + position + " of " + size + " bytes");
                        }
                    }
                    SortedDictionary<string, long> files;
                    if (!this.folders.TryGetValue(destination, out files))
                    {
                        files = new SortedDictionary<string, long>();
                        this.folders.Add(destination, files);
                    }
                    files[Path.GetFileName(source)] = position;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                return this.Fail("Can't read source file '" + source + "': " + ex.Message);
            }
            return WN_COMM_RET.RET_OK;
        }

        /// <summary>
        /// Gives the message of the last failed call, cut to max_len
        /// </summary>
        public WN_COMM_RET WN_GetLastErrorMessageW(out string message, int max_len)
        {
            message = Cut(this.last_error_msg, max_len);
            return WN_COMM_RET.RET_OK;
        }

        private WN_COMM_RET Fail(string message)
        {
            this.last_error_msg = message;
            return WN_COMM_RET.RET_ERROR;
        }

        private static string Cut(string text, int max_len)
        {
            return text.Length > max_len ? text.Substring(0, max_len) : text;
        }
    }
}
