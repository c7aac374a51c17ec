// Stand-in for the SidarLoadingScreen asset: its screen is a console line.
namespace SidarLoadingScreen;

public class LoadingScreen
{
    public static LoadingScreen Instance = new();
    public void LoadFake() => UnityEngine.Debug.Log("Loading...");
}
