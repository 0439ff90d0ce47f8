// Does the engine's part and no more: builds and starts the scripts' scene, then plays a frame a line.
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static GameObject[] Trucks;
    public static GameObject MapCamera;
    private static RCCCarCamera CarCamera;
    private static AdsManagerDemo Demo;

    public static void Load(int truck)
    {
        PlayerPrefs.SetInt("Truck", truck);
        Trucks = [new(), new(), new()];
        // All three trucks start inactive, so any truck found active afterwards was switched on by
        // the Start message below.
        Array.ForEach(Trucks, vehicle => vehicle.SetActive(false));
        GameObject camera = new();
        CarCamera = camera.AddComponent<RCCCarCamera>();
        // Vehicls has to be set before that Start message, which reaches the components in the
        // order they were added: Transform, RCCCarCamera, then CameraController.
        camera.AddComponent<CameraController>().Vehicls = Trucks;
        camera.SendMessage("Start");
        MapCamera = new();
        MapCamera.AddComponent<Cameramap>().Target = CarCamera.playerCar;
        // Builds a three-level hierarchy with the Text on the innermost object, so the label is
        // child 0 of child 0 of the alert.
        GameObject alert = new(), panel = new(), label = new();
        panel.transform.SetParent(alert.transform);
        label.transform.SetParent(panel.transform);
        label.AddComponent<Text>();
        AdsManager.Instance.ErrorAlert = alert;
        Demo = new GameObject().AddComponent<AdsManagerDemo>();
    }

    public static void Frame(string line)
    {
        // A key counts as held only during an Escape line's frame; any other line empties the
        // list.
        Input.held = line == "Escape" ? [KeyCode.Escape] : [];
        if (line != "Escape")
        {
            Demo.OnClick(line);
        }
        // Update runs after the click and before LateUpdate, the order the engine keeps within a
        // frame.
        Demo.gameObject.SendMessage("Update");
        MapCamera.SendMessage("LateUpdate");
    }

    public static void Main(string[] args)
    {
        Load(int.Parse(args[0]));
        // The quit flag is checked before each read, so no line is read after the frame that quit.
        for (string line; !Application.isQuitting && (line = Console.ReadLine()) != null;)
        {
            Frame(line);
        }
        Console.WriteLine($"Cameras on truck {Array.IndexOf(Trucks, CarCamera.playerCar.gameObject)}; quit: {Application.isQuitting}");
    }
}
