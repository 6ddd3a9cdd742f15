// Stand-in for the Xam.Plugin.WebView.Abstractions package, which NuGet does not serve; the XAML
// names this assembly. The web view draws nothing: it holds its address and asks the page, through
// OnNavigationStarted, before it follows a link.
using System;
using Xam.Plugin.WebView.Abstractions.Delegates;
using Xamarin.Forms;

namespace Xam.Plugin.WebView.Abstractions
{
    public class FormsWebView : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(FormsWebView), null);

        /// <summary>
        /// Dirección que muestra la vista.
        /// </summary>
        public string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Se lanza antes de seguir una liga; quien lo atiende puede cancelarla.
        /// </summary>
        public event EventHandler<DecisionHandlerDelegate> OnNavigationStarted;

        /// <summary>
        /// Sigue una liga como lo hace el usuario: avisa a la página y, si no la cancela, la muestra.
        /// </summary>
        public bool Navegar(string uri)
        {
            var decision = new DecisionHandlerDelegate { Uri = uri };
            OnNavigationStarted?.Invoke(this, decision);
            if (!decision.Cancel)
                Source = uri;
            return !decision.Cancel;
        }
    }
}

namespace Xam.Plugin.WebView.Abstractions.Delegates
{
    /// <summary>
    /// Liga por seguir y si la página la cancela.
    /// </summary>
    public class DecisionHandlerDelegate
    {
        public string Uri { get; set; }
        public bool Cancel { get; set; }
    }
}
