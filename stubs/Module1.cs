/*
 * Stand-in for the program's own decoder of its hidden strings, which is not part of this code
 * base and is not to be written: SERT returns the text it is given unchanged and ignores the key,
 * so AppSettings can be built and run.
 */
public static class Module1
{
    public static string SERT(string text, int key) => text;
}
