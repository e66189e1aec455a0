/*
 * Works out which client license the device holds by walking a fixed fallback chain of feature
 * requests, and reports the outcome to a single caller-supplied callback. GetLicense stores that
 * callback and asks for the emulator-browser feature first. Each request goes through
 * ObtainLicenses, which queues ProcessLicenses on the thread pool; that asks the license manager
 * and names this object as the reply target. OnLicense then either turns the reply into a
 * LicenseDetails for RaiseEventDetails or queues the next feature in the order browser, full
 * client pack, maintenance, demo.
 */
using System;
using System.Globalization;
using System.Threading;
using Android.Content;
using Com.Honeywell.Licensing;
using MIRAREN.Types;
using Java.Text;
using Java.Util;
using Java.Util.Zip;
using Android.Content.PM;

namespace MIRAREN.Droid.Licensing
{
    public class LicenseWrapper : Java.Lang.Object, ILicenseCallback
    {
        #region Private Const

        /// <summary>
        /// Each value here is both the requested feature name and the case label that matches its
        /// reply, so changing one changes both together.
        /// </summary>
        private const string CLIENTPACK_LICENSE_FEATURE_NAME = "clientpack.d";
        private const string CLIENTPACK_DEMO_LICENSE_FEATURE_NAME = "clientpack.d.demo";
        private const string CLIENTPACK_MAINT_LICENSE_FEATURE_NAME = "clientpack.maint.d";
        private const string CLIENTPACK_ICP_EMULATOR_BROWSER_FEATURE_NAME = "icp.emulator.browser.d";
        private const string ICP_LICENSE_VERSION = "1.0";

        #endregion

        #region Private Fields

        /// <summary>
        /// Sent as the version with every request; it stays null if construction failed or the
        /// parameterless constructor was used.
        /// </summary>
        private string mLicenseVersion;
        private Context mContext = null;
        /// <summary>
        /// Null after the parameterless constructor or a failed construction; ProcessLicenses then
        /// sends nothing and no reply arrives.
        /// </summary>
        private LicenseManager mLicenseManager = null;
        /// <summary>
        /// Set by GetLicense; a later call replaces it, so replies still in flight go to the newest
        /// receiver.
        /// </summary>
        private IETELicenseCallback mObjCallback = null;
       
        #endregion

        #region Constructors

        public LicenseWrapper(Context context)
        {
            try
            {
                this.mContext = context;
                this.mLicenseManager = new LicenseManager(this.mContext);
                // getBuildDate falls back to the current time itself. The en-US culture fixes
                // slashes and zero padding, so month 3 and day 7 become 03/07.
                this.mLicenseVersion = this.getBuildDate().ToString("MM/dd/yyyy", new CultureInfo("en-US"));
            }
            catch (Exception excp)
            {
                String strError = excp.Message + excp.StackTrace;
            }
        }

        /// <summary>
        /// Leaves context and manager null, so GetLicense on such an instance queues work that
        /// never calls back.
        /// </summary>
        public LicenseWrapper()
        {
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Does nothing before GetLicense has stored a callback. Exceptions thrown by the callback
        /// are swallowed, so they do not propagate back into OnLicense.
        /// </summary>
        private void RaiseEventDetails(LicenseDetails objLicenseDetails)
        {

            try
            {
                if (this.mObjCallback != null)
                {
                    mObjCallback.OnLicenseCallback(objLicenseDetails);
                }
            }
            catch (Exception)
            { }

        }
        #endregion

        #region ILicenseCallback implementation

        /// <summary>
        /// Reply handler for every request issued by ProcessLicenses; pFeature selects the branch.
        /// Each reply ends the chain with a report, queues one follow-up request, or, for codes no
        /// branch handles, does nothing.
        /// </summary>
        public void OnLicense(int pResponseCode, String pFeature, License pLicense)
        {
            // Callbacks: if anything fails, the next license is requested, ending with the demo
            try
            {
                LicenseDetails objLicenseDetails = null;
                // Checked before the feature switch, so a finish or dismissal on any feature ends
                // the chain and the callback receives null.
                if (pResponseCode == -101 || pResponseCode == -100) // finished / dismissed
                {
                    RaiseEventDetails(null);
                    return;
                }

                //-1000 = user requested demo, on NOT_GRANTED -1 | NO_LICENSE -3  we get again demo.
                switch (pFeature)
                {
                    case CLIENTPACK_ICP_EMULATOR_BROWSER_FEATURE_NAME:
                        if (pResponseCode == 0 && pLicense != null) // found s/w
                        {
                            objLicenseDetails = new LicenseDetails()
                            {
                                FeatureName = pLicense.Feature,
                                FeatureStatus = pLicense.Status,
                                FeatureType = pLicense.Type,
                                IsDemo = pLicense.IsDemo,
                                FeatureVersion = pLicense.Version,
                                FeatureExpiration = pLicense.ExpirationString,
                                DaysUntilExpiration = pLicense.DaysUntilExpiration,
                                IsExpired = pLicense.IsExpired,
                            };
                            RaiseEventDetails(objLicenseDetails);
                            return;
                        }
                        // For example, the browser answering -1 queues the full client pack. If
                        // that answers -3, maintenance follows, and a -1 there queues the demo
                        // with the demo flag set.
                        if (pResponseCode == -3 || pResponseCode == -1) // NOT_GRANTED / NO_LICENSE
                        {
                            ObtainLicenses(CLIENTPACK_LICENSE_FEATURE_NAME, false);
                            return;
                        }
                        // Other codes, or 0 without a license object, end here and nothing is
                        // reported.
                        break;

                    case CLIENTPACK_LICENSE_FEATURE_NAME:
                        if (pResponseCode == -3 || pResponseCode == -1) // NOT_GRANTED / NO_LICENSE
                        {
                            ObtainLicenses(CLIENTPACK_MAINT_LICENSE_FEATURE_NAME, false);
                            return;
                        }

                        // Unlike -1 and -3, this code is reported as expired without trying the
                        // maintenance feature.
                        if (pResponseCode == -2) // EXPIRED
                        {
                            objLicenseDetails = new LicenseDetails() { IsExpired = true };
                            RaiseEventDetails(objLicenseDetails);
                            return;
                        }

                        if (pResponseCode == 0 && pLicense != null) // found s/w
                        {
                            // A demo grant of the full pack is not reported; the chain moves on to
                            // maintenance instead.
                            if (pLicense.IsDemo)
                            {
                                ObtainLicenses(CLIENTPACK_MAINT_LICENSE_FEATURE_NAME, false);
                                return;
                            }

                            objLicenseDetails = new LicenseDetails()
                            {
                                FeatureName = pLicense.Feature,
                                FeatureStatus = pLicense.Status,
                                FeatureType = pLicense.Type,
                                IsDemo = pLicense.IsDemo,
                                FeatureVersion = pLicense.Version,
                                FeatureExpiration = pLicense.ExpirationString,
                                DaysUntilExpiration = pLicense.DaysUntilExpiration,
                                IsExpired = pLicense.IsExpired,
                            };
                            RaiseEventDetails(objLicenseDetails);
                        }
                        break;

                    case CLIENTPACK_MAINT_LICENSE_FEATURE_NAME:
                        if (pResponseCode == -3 || pResponseCode == -1) // NOT_GRANTED / NO_LICENSE
                        {
                            this.ObtainLicenses(CLIENTPACK_DEMO_LICENSE_FEATURE_NAME, true);
                            return;
                        }
                        if (pResponseCode == 0 && pLicense != null) // found s/w
                        {
                            objLicenseDetails = new LicenseDetails()
                            {
                                FeatureName = pLicense.Feature,
                                FeatureStatus = pLicense.Status,
                                FeatureType = pLicense.Type,
                                IsDemo = pLicense.IsDemo,
                                FeatureVersion = pLicense.Version,
                                FeatureExpiration = pLicense.ExpirationString,
                                DaysUntilExpiration = pLicense.DaysUntilExpiration,
                                IsExpired = pLicense.IsExpired,
                            };
                            RaiseEventDetails(objLicenseDetails);
                        }
                        break;

                    case CLIENTPACK_DEMO_LICENSE_FEATURE_NAME:
                    // Unrecognised feature names also land here and are handled as demo replies.
                    default:
                        // Re-issues the demo request with the demo flag, so repeated -1000 answers
                        // repeat the request each time.
                        if (pResponseCode == (-1000)) // Demo requested
                        {
                            this.ObtainLicenses(CLIENTPACK_DEMO_LICENSE_FEATURE_NAME, true);
                            return;
                        }
                        // At the end of the chain, a missing license and an expired one are
                        // reported alike, as IsExpired with no other field set.
                        if (pResponseCode == -3 || pResponseCode == -1 || pResponseCode == -2) // NOT_GRANTED / NO_LICENSE / EXPIRED
                        {
                            objLicenseDetails = new LicenseDetails() { IsExpired = true };
                            RaiseEventDetails(objLicenseDetails);
                            return;
                        }
                        if (pResponseCode == 0 && pLicense != null) // found s/w demo
                        {
                            objLicenseDetails = new LicenseDetails()
                            {
                                FeatureName = pLicense.Feature,
                                FeatureStatus = pLicense.Status,
                                FeatureType = pLicense.Type,
                                IsDemo = pLicense.IsDemo,
                                FeatureVersion = pLicense.Version,
                                FeatureExpiration = pLicense.ExpirationString,
                                DaysUntilExpiration = pLicense.DaysUntilExpiration,
                                IsExpired = pLicense.IsExpired,
                            };
                            RaiseEventDetails(objLicenseDetails);
                        }
                        break;
                }
            }
            catch (Exception excp)
            {
                String strError = excp.Message + excp.StackTrace;
            }
        }

        /// <summary>
        /// Returns true at once; the outcome arrives later through objCallback, from inside
        /// OnLicense.
        /// </summary>
        public bool GetLicense(IETELicenseCallback objCallback)
        {
            mObjCallback = objCallback;

            ObtainLicenses(CLIENTPACK_ICP_EMULATOR_BROWSER_FEATURE_NAME, false);
           
            return true;
        }

        /// <summary>
        /// Thread-pool work item. It unpacks the feature name and the optional demo flag from the
        /// array built by ObtainLicenses, with a missing flag meaning false. It passes this
        /// instance as the listener, so the reply comes back to OnLicense.
        /// </summary>
        private void ProcessLicenses(object objstate)
        {
            try
            {
                object[] args = objstate as object[];

                if (args != null)
                {
                    string featureName = args[0] as string;
                    bool bRequestForDemo = false;
                    if (args.Length > 1)
                        bRequestForDemo = (bool)args[1];

                    if (this.mLicenseManager != null)
                    {
                        mLicenseManager.ObtainLicense(featureName, this.mLicenseVersion, bRequestForDemo, this);
                    }
                }
            }
            catch (Exception excp)
            {
                String strError = excp.Message + excp.StackTrace;
            }
        }

        /// <summary>
        /// Queuing rather than calling the manager directly means a follow-up started inside
        /// OnLicense runs on a pool thread, not nested within the current handler's call.
        /// </summary>
        private void ObtainLicenses(String featureName, bool bRequestForDemo)
        {
            try
            {
                // The array order, feature first and then the flag, must match what
                // ProcessLicenses reads.
                ThreadPool.QueueUserWorkItem(new WaitCallback(ProcessLicenses), new object[] { featureName, bRequestForDemo });
            }
            catch (Exception excp)
            {
                String strError = excp.Message + excp.StackTrace;
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Approximates the build time from the timestamp of the classes.dex entry inside the
        /// installed package file. A missing entry, unreadable package or unparseable text falls
        /// back to the current time.
        /// </summary>
        private DateTime getBuildDate()
        {
            try
            {
                using (ZipFile zf = new ZipFile(mContext.PackageManager.GetApplicationInfo(mContext.PackageName, 0).SourceDir))
                {
                    long time = zf.GetEntry("classes.dex").Time;
                    zf.Close();

                    Date d = new Date(time);
                    // Round-trips through text: the Java medium format follows the device locale,
                    // while Convert.ToDateTime parses with the current .NET culture. Text that
                    // culture cannot read throws and reaches the fallback.
                    return Convert.ToDateTime(DateFormat.GetDateTimeInstance(DateFormat.Medium, DateFormat.Medium).Format(d));
                }
            }
            catch (Exception excp)
            {
                String strError = excp.Message + excp.StackTrace;
                return DateTime.Now;
            }
        }

        #endregion
    }
}
