// Stand-in for SharePoint's Microsoft.SharePoint: only the members the receiver and the example use.
using System;

namespace Microsoft.SharePoint
{
    public abstract class SPFeatureReceiver
    {
        public abstract void FeatureActivated(SPFeatureReceiverProperties properties);
        public abstract void FeatureDeactivating(SPFeatureReceiverProperties properties);
    }

    public class SPFeatureReceiverProperties { public SPFeature Feature { get; set; } }

    public class SPFeature { public object Parent { get; set; } }

    public class SPSite { public SPWeb RootWeb { get; set; } }

    public class SPWeb
    {
        public string Url { get; set; }
        public string MasterUrl { get; set; }

        // Stands for the server saving the web.
        public void Update() { Console.WriteLine(Url + " " + MasterUrl); }
    }
}
