/*
 * Splits Windows-style paths: the name is the text after the last backslash, or the whole string
 * when there is none, and the extension is cut at the last dot, so "C:\a\b.tar.gz" gives "b.tar".
 */
namespace Titan.Domain.Helpers
{
    public class FileHelper
    {
        public static string GetFileNameFromPath(string fileName)
        {
            return fileName.Substring(fileName.LastIndexOf('\\') + 1, fileName.Length - fileName.LastIndexOf('\\') - 1);
        }

        public static string GetFileNameWithoutPathAndExtension(string fileName)
        {
            fileName = GetFileNameFromPath(fileName);
            var extensionIndex = fileName.LastIndexOf('.');
            if (extensionIndex < 0)
            {
                return fileName;
            }
            return fileName.Substring(0, extensionIndex);
        }
    }
}
