// Stand-in for the Skillz SDK: only the members this project calls.
using System.Collections.Generic;

public static class Skillz
{
    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    // Parses "key=value" pairs joined by "&", such as "level=02&match=7".
    public static Dictionary<string, string> stringToDictionary(string message)
    {
        var result = new Dictionary<string, string>();
        foreach (string pair in message.Split('&'))
        {
            string[] parts = pair.Split('=', 2);
            result[parts[0]] = parts[1];
        }
        return result;
    }
}
