// Plain stand-in for the engine's UI text: setting it prints it.
namespace UnityEngine.UI;

public class Text : MonoBehaviour
{
    public string text
    {
        set => Console.WriteLine(value);
    }
}
