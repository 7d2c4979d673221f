using System.Reflection;

// Does the host's part: the engine starts the script, then the SDK hands it the match message.
public static class Program
{
    public static void Main(string[] args)
    {
        var skillzDelegate = new SkillzDelegate();
        typeof(SkillzDelegate).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(skillzDelegate, null);
        skillzDelegate.receiveSkillzMessage(args[0]);
    }
}
