using System.Windows.Media;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals.Annotations;
using SciChart.Data.Model;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows;

namespace Ixnemex.Best.Graphs.View
{
    // This is the annotation corresponding to a custom event, i.e. a button connect, config button press etc.
    // Each event has an icon as a visual representation on the graph
    public partial class EventAnnotationView : CustomAnnotation
    {
        // Here the icons are defined as resources, then this dict assigns the events their corresponding icon
        private static Dictionary<EventAnnotationType, string> _annotations = new Dictionary<EventAnnotationType, string>
        {
            {EventAnnotationType.ConnectIcon, "ConnectIcon"},
            {EventAnnotationType.BTConnectIcon, "ConnectIcon"},
            {EventAnnotationType.ConfigurationIcon, "ConfigurationIcon"},
            { EventAnnotationType.FirmwareUpdateIcon, "FirmwareUpdateIcon"}
        };

        // The constructor is passed an event type which is used to assign the correct icon
        public EventAnnotationView(EventAnnotationType eventType)
        {
            // InitializeComponent must run first so iconImage exists before its Source is set.
            InitializeComponent();
            // Retrieve the correct resource from the eventType enum
            string source = _annotations[eventType];
            // Take that resource from the application resources, cast it to ImageSource and add it to the image control
            iconImage.Source = (ImageSource)System.Windows.Application.Current.Resources[source];
        }
    }
}
