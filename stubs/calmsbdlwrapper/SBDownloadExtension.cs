// Replacement for the calmsbdlwrapper extension's SBDownloadExtension (used by 016): downloads a web address to a file.
using System;
using System.IO;
using System.Net;
using Microsoft.SmallBasic.Library;

namespace calmsbdlwrapper
{
    public static class SBDownloadExtension
    {
        /// <summary>Downloads the address to the file (path mapped as the Small Basic replacement maps paths):
        /// "true" when the file is written, "false" when the host cannot be reached or answers with an error.
        /// A host that does not answer fails after 15 seconds at most; a name that cannot be found fails at once.</summary>
        public static Primitive downloadfile(Primitive url, Primitive filePath)
        {
            string target = Paths.Map((string)filePath);
            string part = target + ".download";
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                var request = (HttpWebRequest)WebRequest.Create((string)url);
                request.Timeout = 15000;
                request.ReadWriteTimeout = 15000;
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var body = response.GetResponseStream())
                using (var file = System.IO.File.Create(part))
                {
                    if ((int)response.StatusCode >= 400) return "false";
                    body.CopyTo(file);
                }
                if (System.IO.File.Exists(target)) System.IO.File.Delete(target);
                System.IO.File.Move(part, target);
                return "true";
            }
            catch (Exception)
            {
                try { if (System.IO.File.Exists(part)) System.IO.File.Delete(part); } catch (Exception) { }
                return "false";
            }
        }
    }
}
