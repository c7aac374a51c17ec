// Stand-in for the SidarLoadingScreen asset.
namespace SidarLoadingScreen;
public class LoadingScreen
{
    public static LoadingScreen Instance = new();
    public void LoadFake() => UnityEngine.Debug.Log("Loading...");
}
