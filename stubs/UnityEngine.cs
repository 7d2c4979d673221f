// Stand-in for the Unity engine: only the members this project calls.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Application
    {
        public static void LoadLevel(string name)
        {
            System.Console.WriteLine("LoadLevel " + name);
        }
    }
}
