/*
 * Extends the Forms WebView with three bindable string properties, Uri, AuthUser and AuthPassword,
 * each backed by a static BindableProperty so that XAML bindings and code read and write the same
 * stored value.
 */
using System;
using System.Net.Http;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XamarinValidator.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocuView : WebView
    {
        /// <summary>
        /// Each property defaults to null and binds two-way, so a value set on the view is also
        /// pushed back to the bound source.
        /// </summary>
        public static readonly BindableProperty UriProperty = BindableProperty.Create("Uri", typeof(string), typeof(DocuView), null, BindingMode.TwoWay);
        public static readonly BindableProperty AuthUserProperty = BindableProperty.Create("AuthUser", typeof(string), typeof(DocuView), null, BindingMode.TwoWay);
        public static readonly BindableProperty AuthPasswordProperty = BindableProperty.Create("AuthPassword", typeof(string), typeof(DocuView), null, BindingMode.TwoWay);

        public DocuView()
        {
        }

        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }

        public string AuthUser
        {
            get { return (string)GetValue(AuthUserProperty); }
            set { SetValue(AuthUserProperty, value); }
        }

        public string AuthPassword
        {
            get { return (string)GetValue(AuthPasswordProperty); }
            set { SetValue(AuthPasswordProperty, value); }
        }
    }
}
