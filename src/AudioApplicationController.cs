/*
 * Sets up the audio application for the side-pane window. Initialize stores a shared main
 * category, a feature enumerator and the client manager, then builds a main client holding a
 * default client, both in that category, and hands it to the enumerator.
 */
using System.Windows.Controls;
using CxHDAudioAPILib;
using SmartAudio.Core.Client;
using SmartAudio.Core.Interfaces;

namespace SmartAudio3
{
    public sealed class AudioApplicationController : ApplicationControllerBase
    {
        public override SmartAudioWindowStyle ApplicationWindowStyle
        {
            get { return SmartAudioWindowStyle.SidePane; }
        }

        public override bool Initialize(CxHDAudioFactory hdAudioFactory, IClientManager clientManager)
        {
            AudioFeatureCategoryEnumerator.MainAudioCategory = new MainCategory(hdAudioFactory);
            FeatureEnumerator = new AudioFeatureEnumerator(hdAudioFactory);
            ClientManager = clientManager;

            // Must come after the assignments above, because CreateMainPageFeatures reads
            // FeatureEnumerator, ClientManager and MainAudioCategory.
            CreateMainPageFeatures(hdAudioFactory);

            return true;
        }

        public override void CreateMainPageFeatures(CxHDAudioFactory hdAudioFactory)
        {
            var mainClient = new MainClient(hdAudioFactory);
            mainClient.Category = AudioFeatureCategoryEnumerator.MainAudioCategory;
			var defaultClient = new DefaultClient(hdAudioFactory);
			defaultClient.Category = AudioFeatureCategoryEnumerator.MainAudioCategory;

            // The default client is nested before the main client is registered, so it is in place
            // when the enumerator receives it.
            mainClient.ChildItemObjects.Add(defaultClient);

            FeatureEnumerator.AddChildItem(mainClient, true, ClientManager, AudioFeatureCategoryEnumerator.MainAudioCategory, false);
        }
    }
}
