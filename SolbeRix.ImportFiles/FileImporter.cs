using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SolbeRix.ImportFiles
{
    /// <summary>
    /// Reads one résumé file (plain text or HTML) and returns its text. The encoding is taken from
    /// the byte-order mark, else UTF-8 when the bytes are valid UTF-8, else the charset an HTML
    /// page declares, else GBK (code page 936), the usual encoding of Chinese résumé files.
    /// </summary>
    public class FileImporter
    {
        private static readonly Regex MetaCharset = new Regex(@"<meta[^>]+charset\s*=\s*[""']?([\w-]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public string Import(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);

            return GetEncoding(data).GetString(data).TrimStart('\uFEFF');
        }

        private static Encoding GetEncoding(byte[] data)
        {
            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF)
            {
                return Encoding.UTF8;
            }

            if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE)
            {
                return Encoding.Unicode;
            }

            if (data.Length >= 2 && data[0] == 0xFE && data[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode;
            }

            // UTF-16 without a mark: text of mostly Latin characters has a zero in every other byte.
            int zerosEven = 0;
            int zerosOdd = 0;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == 0)
                {
                    if (i % 2 == 0)
                    {
                        zerosEven++;
                    }
                    else
                    {
                        zerosOdd++;
                    }
                }
            }

            if (data.Length >= 4 && zerosOdd > data.Length / 8 && zerosEven == 0)
            {
                return Encoding.Unicode;
            }

            if (data.Length >= 4 && zerosEven > data.Length / 8 && zerosOdd == 0)
            {
                return Encoding.BigEndianUnicode;
            }

            try
            {
                new UTF8Encoding(false, true).GetString(data);
                return Encoding.UTF8;
            }
            catch (ArgumentException)
            {
            }

            Match m = MetaCharset.Match(Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 4096)));
            if (m.Success)
            {
                try
                {
                    return Encoding.GetEncoding(m.Groups[1].Value);
                }
                catch (ArgumentException)
                {
                }
            }

            return Encoding.GetEncoding(936);
        }
    }
}
