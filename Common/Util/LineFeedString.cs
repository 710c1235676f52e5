using System.Text;

namespace FenneLix.Common.Util
{
    /// <summary>
    /// Wraps long text into lines of at most MaxLineLength characters, breaking at a separator.
    /// </summary>
    public class LineFeedString
    {
        public int MaxLineLength { get; set; } = 100;

        /// <param name="keepLineFeeds">true keeps the line breaks the text already has; false joins its lines first.</param>
        public string splitWithLFs(string text, char separator, bool keepLineFeeds)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            if (!keepLineFeeds)
                text = text.Replace("\r\n", separator.ToString()).Replace('\n', separator);
            var result = new StringBuilder();
            foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (result.Length > 0)
                    result.Append("\r\n");
                int lineLength = 0;
                foreach (string word in line.Split(separator))
                {
                    if (lineLength > 0 && lineLength + 1 + word.Length > MaxLineLength)
                    {
                        result.Append("\r\n");
                        lineLength = 0;
                    }
                    else if (lineLength > 0)
                    {
                        result.Append(separator);
                        lineLength++;
                    }
                    result.Append(word);
                    lineLength += word.Length;
                }
            }
            return result.ToString();
        }
    }
}
