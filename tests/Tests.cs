/*
 * Checks that activating or deactivating the receiver saves the expected master page on the root
 * web by capturing the line SPWeb.Update prints.
 */
#:package xunit.v3@3.2.2
#:project ../src/TrainingBranding.csproj
using Microsoft.SharePoint;
using TrainingBranding.Features.Feature_TrainingBranding;
using Xunit;

public class ReceiverTests
{
    [Theory]
    [InlineData(true, "http://intranet/sites/hr", "/sites/hr/_catalogs/masterpage/globomantics.master")]
    [InlineData(false, "http://intranet", "/_catalogs/masterpage/v4.master")]
    public void SavesMasterPage(bool activate, string url, string saved)
    {
        var properties = new SPFeatureReceiverProperties { Feature = new SPFeature { Parent = new SPSite { RootWeb = new SPWeb { Url = url } } } };
        var receiver = new Feature_TrainingBrandingEventReceiver();
        var output = new StringWriter();
        // Redirects process-wide console output, so any other write during the call makes the
        // exact comparison below fail.
        Console.SetOut(output);
        if (activate) receiver.FeatureActivated(properties);
        else receiver.FeatureDeactivating(properties);
        Assert.Equal(url + " " + saved + Environment.NewLine, output.ToString());
    }
}
