/*
 * The code's string-hiding call. By this project's rule it decodes nothing: SERT returns its text
 * as given.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
