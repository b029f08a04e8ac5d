// Stand-ins for the controller's host library and the HD audio driver's COM API;
// Shell.Main does the host's part.
using System;
using System.Collections.Generic;
using CxHDAudioAPILib;
using SmartAudio.Core.Interfaces;

namespace CxHDAudioAPILib
{
    public class CxHDAudioFactory { }
}

namespace SmartAudio.Core.Interfaces
{
    public enum SmartAudioWindowStyle { SidePane }

    public interface IClientManager : ICollection<object> { }
}

namespace SmartAudio.Core.Client
{
    public abstract class ApplicationControllerBase
    {
        public IClientManager ClientManager;
        public AudioFeatureEnumerator FeatureEnumerator;

        public abstract SmartAudioWindowStyle ApplicationWindowStyle { get; }

        public abstract bool Initialize(CxHDAudioFactory hdAudioFactory, IClientManager clientManager);

        public abstract void CreateMainPageFeatures(CxHDAudioFactory hdAudioFactory);
    }

    public class MainCategory
    {
        public MainCategory(CxHDAudioFactory hdAudioFactory) { }
    }

    public static class AudioFeatureCategoryEnumerator
    {
        public static MainCategory MainAudioCategory;
    }

    public class DefaultClient
    {
        public MainCategory Category;
        public List<DefaultClient> ChildItemObjects = new List<DefaultClient>();

        public DefaultClient(CxHDAudioFactory hdAudioFactory) { }
    }

    public class MainClient : DefaultClient
    {
        public MainClient(CxHDAudioFactory hdAudioFactory) : base(hdAudioFactory) { }
    }

    public class AudioFeatureEnumerator : List<DefaultClient>
    {
        public AudioFeatureEnumerator(CxHDAudioFactory hdAudioFactory) { }

        public void AddChildItem(DefaultClient item, bool visible, IClientManager clientManager, MainCategory category, bool selected)
        {
            Add(item);
            clientManager.Add(item);
            foreach (var child in item.ChildItemObjects)
            {
                clientManager.Add(child);
            }
        }
    }

    public class Shell : List<object>, IClientManager
    {
        public static void Main()
        {
            var shell = new Shell();
            var controller = new SmartAudio3.AudioApplicationController();
            Console.WriteLine(controller.ApplicationWindowStyle);
            Console.WriteLine(controller.Initialize(new CxHDAudioFactory(), shell));
            foreach (var client in shell)
            {
                Console.WriteLine(client.GetType().Name);
            }
        }
    }
}
