// The start: filled in by the foundation work.
public static class Program
{
    public static void Main() { }
}
