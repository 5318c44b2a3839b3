/*
 * Base for client services that enforces standard TLS certificate checks on construction and
 * reports caught exceptions to the running App instance.
 */
using XamarinValidator;
using System;
using System.Net;
using System.Net.Security;
using Xamarin.Forms;

namespace Services.Master
{
    public abstract class GeneralClientService
    {
        public string ErrorMessage { get; set; } = null;

        protected GeneralClientService()
        {
            // The callback is process-wide, so every construction replaces it; a certificate
            // passes only when SslPolicyErrors is None.
            ServicePointManager.ServerCertificateValidationCallback = (se, cert, chain, sslerror) =>
            {
                return sslerror == SslPolicyErrors.None;
            };
        }

        protected void HandleError(Exception exception)
        {
            // A null exception is ignored, leaving ErrorMessage unchanged; otherwise the message
            // is stored before the App handles the exception.
            if (exception != null)
            {
                ErrorMessage = exception.Message;
                (Application.Current as App).HandleError(exception);
            }
        }

        #region dispose

        private bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        #endregion dispose
    }
}
