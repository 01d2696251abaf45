#:project ../src/TrainingBranding.csproj
// Does SharePoint's part: enables or disables the feature on the site collection at URL.
using Microsoft.SharePoint;
using TrainingBranding.Features.Feature_TrainingBranding;

var site = new SPSite { RootWeb = new SPWeb { Url = args[1] } };
var properties = new SPFeatureReceiverProperties { Feature = new SPFeature { Parent = site } };
var receiver = new Feature_TrainingBrandingEventReceiver();
if (args[0] == "activate") receiver.FeatureActivated(properties);
else if (args[0] == "deactivate") receiver.FeatureDeactivating(properties);
