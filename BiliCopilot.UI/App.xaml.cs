/*
 * On launch, reads seed.json from the app folder and builds the service provider from the kernel
 * data in it. The provider also gets the local app data folder and a token resolver over that
 * folder. It is stored globally, and then the main window opens with the seed's WebDAV storage
 * list.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using BiliCopilot.UI.Extensions;
using BiliCopilot.UI.Models;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Resolvers.WinUIToken;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;

namespace BiliCopilot.UI;

/// <summary>
/// The app: builds the services and opens the main window.
/// </summary>
public partial class App : Application
{
    public static readonly string AppDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BiliCopilot");

    private Window _window;

    public App() => InitializeComponent();

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        var seed = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")));
        // Set before the window is created, so controls that resolve view models from it in their
        // constructors find it ready.
        GlobalDependencies.ServiceProvider = new ServiceCollection()
            .AddBiliCopilot(seed.Deserialize<BiliKernelData>(JsonSerializerOptions.Web), AppDataFolder)
            .AddSingleton<IBiliTokenResolver>(new WinUITokenResolver(AppDataFolder))
            .BuildServiceProvider();
        _window = new MainWindow(seed["webDav"].Deserialize<List<WebDavStorageItem>>(JsonSerializerOptions.Web));
        _window.Activate();
    }
}
