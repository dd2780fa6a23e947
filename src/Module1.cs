/*
 * XORs each character of a string with a key, but returns null unless it is called from within
 * this same assembly.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string text, int key)
    {
        Assembly executingAssembly = Assembly.GetExecutingAssembly();
        Assembly callingAssembly = Assembly.GetCallingAssembly();
        if (executingAssembly.FullName == callingAssembly.FullName)
        {
            StringBuilder builder = new StringBuilder();
            for (int index = 0; index < text.Length; index++)
            {
                char current = text[index];
                // Only the key's low 16 bits survive the char cast, so applying the same key twice
                // restores the text.
                builder.Append((char)(current ^ key));
            }
            return builder.ToString();
        }
        return null;
    }
}
