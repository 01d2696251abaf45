/*
 * Switches the site collection's root web to the custom master page on feature activation and back
 * to v4.master on deactivation. Both handlers build the path the same way and save it with Update.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.SharePoint;

namespace TrainingBranding.Features.Feature_TrainingBranding
{
    [Guid("34b1d8b0-ab40-46e8-a566-3c16496f56e6")]
    public class Feature_TrainingBrandingEventReceiver : SPFeatureReceiver
    {
        public override void FeatureActivated(SPFeatureReceiverProperties properties)
        {
            SPSite site = properties.Feature.Parent as SPSite;
            SPWeb rootWeb = site.RootWeb;

            // Replace the master page with a custom one                
            Uri uri = new Uri(rootWeb.Url + "/_catalogs/masterpage/globomantics.master");
            rootWeb.MasterUrl = uri.AbsolutePath;
            // Without Update the new MasterUrl is not saved.
            rootWeb.Update();
        }

        public override void FeatureDeactivating(SPFeatureReceiverProperties properties)
        {
            SPSite site = properties.Feature.Parent as SPSite;
            SPWeb rootWeb = site.RootWeb;

            // Revert to the default master page            
            Uri uri = new Uri(rootWeb.Url + "/_catalogs/masterpage/v4.master");
            rootWeb.MasterUrl = uri.AbsolutePath;
            rootWeb.Update();
        }
    }
}
