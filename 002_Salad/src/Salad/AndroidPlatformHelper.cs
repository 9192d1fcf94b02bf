/*
 * Provides the Android side of PlatformHelper for SaladGame: localized strings and assets, version
 * text, store and URL launching, input dialogs, and a WebView that shows bundled HTML
 * instructions. Initialize fixes the process culture first. LoadPlatformSpecificAssets, or its
 * async form, then copies the instruction pages from the assets into the cache directory and
 * builds the WebView on the UI thread, and it reports completion once both jobs are done. Resource
 * lookups try the plain path, then a copy under the current language, then one under en-US. View
 * changes run through DispatchOnUIThread, and visibility answers go back through
 * EnqueueTaskOnGameThread.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using File = Java.IO.File;

namespace Salad
{
  class AndroidPlatformHelper : PlatformHelper
  {
    /// <summary>
    /// Appended exactly as it is after the package version in GetVersionString.
    /// </summary>
    public static String EXTRA_VERSION_STRING = "";


    Activity mainActivity;
    RelativeLayout parent;
    SaladGame game;
    WebView instructionsView;
    /// <summary>
    /// Created by the first ShowInstructions and reused after that, so margins passed to later
    /// calls have no effect.
    /// </summary>
    RelativeLayout.LayoutParams instrParams;

    /// <summary>
    /// Language folder tried last, when a resource is missing both as given and under the current
    /// language.
    /// </summary>
    public readonly String DEFAULT_LANGUAGE = "en-US";

    public AndroidPlatformHelper(Activity mainActivity, RelativeLayout parent)
    {
      this.mainActivity = mainActivity;
      this.parent = parent;
    }

    public void Initialize(SaladGame game)
    {
      //fix the localizations
      LocalizationFixHelper.FixLocalizations();
      this.game = game;
    }

    //returns the actual string of the localization id, or it will return id if there's no text for it
    public String GetResourceString(String id)
    {
      // Example: the id "Menu/Play" becomes "menu_play" and is looked up as a string resource of
      // this package. An unknown name gives 0, and then the original id is returned, as it is for
      // any exception.
      try
      {
        //remove any forward slashes and replace with underscores
        string editedId = id.Replace("/", "_").ToLower();

        //at runtime, let the android framework get the resource based on string name
        int resid = this.mainActivity.Resources.GetIdentifier(editedId, "string", this.mainActivity.PackageName);

        //if we don't find a resource, just return the id itself - fail silently
        if (resid == 0)
        {
          return id;
        }

        //return the string value of the resource id
        return this.mainActivity.Resources.GetString(resid);
      }
      catch (Exception e)
      {
        return id;
      }
    }

    /// <summary>
    /// The language is inserted as a folder in front of the file name. For the culture fr,
    /// "ui/logo" is tried as "ui/logo", then "ui/fr/logo", then "ui/en-US/logo". Only
    /// ContentLoadException is caught, and a failure of the last attempt propagates to the caller.
    /// </summary>
    public Texture2D LoadTexture(String key)
    {
      try
      {
        return game.Content.Load<Texture2D>(key);
      }
      catch (Microsoft.Xna.Framework.Content.ContentLoadException)
      {
        try
        {
          // After Initialize, this is the name chosen by FixLocalizations, such as fr, zh-Hans or
          // en-US.
          String curLang = CultureInfo.CurrentCulture.Name;

          //add the current language to the end of the file name
          return game.Content.Load<Texture2D>(
              key.Substring(0, key.LastIndexOf('/') + 1) +
              curLang +
              key.Substring(key.LastIndexOf('/')));
        }
        catch (Microsoft.Xna.Framework.Content.ContentLoadException)
        {
          return game.Content.Load<Texture2D>(
              key.Substring(0, key.LastIndexOf('/') + 1) +
              this.DEFAULT_LANGUAGE +
              key.Substring(key.LastIndexOf('/')));
        }

      }


    }

    /// <summary>
    /// Uses the same three-step fallback as LoadTexture, but for raw title streams. Here every
    /// exception is caught at the first two steps.
    /// </summary>
    public Stream OpenResolvedResourceStream(String originalPath)
    {
      try
      {
        return TitleContainer.OpenStream(originalPath);
      }
      catch
      {
        try
        {
          // Takes the language from DefaultThreadCurrentCulture, which FixLocalizations sets
          // together with CurrentCulture.
          String curLang = CultureInfo.DefaultThreadCurrentCulture.Name;

          //add the current language to the end of the file name
          return TitleContainer.OpenStream(
              originalPath.Substring(0, originalPath.LastIndexOf('/') + 1) +
              curLang +
              originalPath.Substring(originalPath.LastIndexOf('/')));
        }
        catch
        {
          return TitleContainer.OpenStream(
              originalPath.Substring(0, originalPath.LastIndexOf('/') + 1) +
              this.DEFAULT_LANGUAGE +
              originalPath.Substring(originalPath.LastIndexOf('/')));

        }
      }
    }

    /// <summary>
    /// Counts the app as installed if the package manager knows the name or if the package has a
    /// launch intent. GetPackageInfo throws NameNotFoundException for unknown packages.
    /// </summary>
    public bool CheckIfAppIsInstalledAndroid(String packageName)
    {
      bool appInstalled = false;
      try
      {
        mainActivity.PackageManager.GetPackageInfo(packageName, PackageInfoFlags.Activities);
        appInstalled = true;
      }
      catch (PackageManager.NameNotFoundException)
      {
        appInstalled = false;
      }
      return mainActivity.PackageManager.GetLaunchIntentForPackage(packageName) != null || appInstalled;
    }

    /* Loads the instructions html file */
    void CreateInstructionsView(Action finishedCreatingInstructionsView_CalledFromUIThread)
    {
      // All of this runs on the UI thread, where the WebView must be created. The callback runs
      // right after the page load has been started, not after the page has finished loading.
      SaladGame.PlatformHelper.DispatchOnUIThread(delegate
      {
        instructionsView = new WebView(parent.Context);
        instructionsView.Settings.AllowFileAccess = true;
        // At API level 15 and below the background is black; later levels get a transparent one.
        if ((int)Build.VERSION.SdkInt <= 15)
        {
          instructionsView.SetBackgroundColor(Android.Graphics.Color.Black);
        }
        else
        {
          instructionsView.SetBackgroundColor(Android.Graphics.Color.Transparent);
        }
        // Stays hidden until ShowInstructions attaches it to the layout and makes it visible.
        instructionsView.Visibility = ViewStates.Gone;
        instructionsView.Settings.JavaScriptEnabled = true;
        instructionsView.SetWebChromeClient(new WebChromeClient());
        instructionsView.Settings.DomStorageEnabled = true;

        String javascriptHtmlVersionInjectCode = JavascriptUtils.GetJavascriptHtmlVersionInjectorCode();
        Salad.Advertising.ConsentManager _consentManager = Salad.Advertising.ConsentManager.GetInstance(mainActivity);
        // This client runs the version script after each page load and routes consent, mail and
        // legal links.
        instructionsView.SetWebViewClient(new MyWebViewClient(javascriptHtmlVersionInjectCode, _consentManager));

        LoadInstructionsHtml();

        finishedCreatingInstructionsView_CalledFromUIThread();
      });
    }

    void LoadInstructionsHtml()
    {
      // Reads the files CopyInstructionsFiles placed in the app's own cache. A page for the
      // language, such as instructions.fr.html, is preferred; otherwise instructions.html is used.
      String instructionsDir = parent.Context.CacheDir.AbsolutePath;
      // Only the two-letter code is used, so en-US and zh-Hans look for instructions.en.html and
      // instructions.zh.html.
      String lang = CultureInfo.DefaultThreadCurrentCulture.TwoLetterISOLanguageName;
      File f = new File(instructionsDir + "/instructions." + lang + ".html");
      if (!f.Exists())
      {
        f = new File(instructionsDir + "/instructions.html");
      }
      instructionsView.LoadUrl("file://" + f.AbsolutePath);
    }

    public void DispatchOnUIThread(Action uiJob)
    {
      // Runs the job on the game activity's UI thread. If the caller is already on that thread,
      // RunOnUiThread runs the job at once instead of queueing it.
      global::Microsoft.Xna.Framework.Game.Activity.RunOnUiThread(() => { uiJob(); });
    }

    public InputDialog CreateInputDialog()
    {
      return new AndroidInputDialog(this.mainActivity);
    }

    public void ShowInstructions(double marginLeft, double marginTop, double marginRight, double marginBottom)
    {
      SaladGame.PlatformHelper.DispatchOnUIThread(delegate
      {
        // The view is attached to the parent only once, because adding a view that already has a
        // parent throws.
        if (instrParams == null)
        {
          instrParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
          instrParams.LeftMargin = (int)marginLeft;
          instrParams.TopMargin = (int)marginTop;
          instrParams.RightMargin = (int)marginRight;
          instrParams.BottomMargin = (int)marginBottom;
          parent.AddView(instructionsView, instrParams);
        }

        instructionsView.Visibility = ViewStates.Visible;

        // Reloads the page on every showing, using the language of the current default culture.
        LoadInstructionsHtml();
      });
    }

    public void InstructionsVisible(Action<bool> areInstructionsVisible_CalledFromGameThread)
    {
      SaladGame.PlatformHelper.DispatchOnUIThread(delegate ()
      {
        // The state is read on the UI thread and handed to the game thread, so the callback never
        // runs on the UI thread. A view that does not exist yet counts as hidden.
        bool areVisible = instructionsView != null && instructionsView.Visibility == ViewStates.Visible;
        SaladGame.Instance.EnqueueTaskOnGameThread(() => { areInstructionsVisible_CalledFromGameThread(areVisible); });
      });
    }

    public void HideInstructions()
    {
      SaladGame.PlatformHelper.DispatchOnUIThread(delegate
      {
         // Clearing the history drops any pages visited during the previous showing.
         instructionsView.Visibility = ViewStates.Gone;
         instructionsView.ClearHistory();
      });
    }

    public String GetVersionString()
    {
      return this.game.GameName + " | " + GetVersion() + AndroidPlatformHelper.EXTRA_VERSION_STRING;
    }

    public String GetVersion()
    {
      // Reads the VersionName of this app's own package.
      return this.parent.Context.PackageManager.GetPackageInfo(this.parent.Context.PackageName, PackageInfoFlags.Activities).VersionName;
    }

    public void LaunchUri(String uri)
    {
      SaladGame.PlatformHelper.DispatchOnUIThread(delegate
      {
        Intent i = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri));
        // NewTask is needed because the activity is started from the application context rather
        // than from an activity.
        i.AddFlags(ActivityFlags.NewTask);
        Android.App.Application.Context.StartActivity(i);
      });
    }

    public void ShowInStore()
    {
      try
      {
        // Builds a market: link to this package's store page and opens it through LaunchUri.
        this.LaunchUri("market://details?id=" + Android.App.Application.Context.PackageName);
      }
      catch
      {

      }
    }

    public void Review()
    {
      ShowInStore();
    }



    public String RootDirectory()
    {
      return "";
    }

    /// <summary>
    /// A file named ver in the cache holds the app version from the last copy. If the version
    /// differs, every asset under instructions is rewritten; otherwise only missing files are
    /// copied.
    /// </summary>
    void CopyInstructionsFiles(Action finishedCopyingInstructionFiles_CalledFromUiThread)
    {
      SaladGame.PlatformHelper.DispatchOnUIThread(delegate
      {
        try
        {
          File versionFile = new File(parent.Context.CacheDir, "ver");
          String savedVersion = "";
          bool newVersion = false;
          if (versionFile.Exists())
          {
            using (FileStream verStream = new FileStream(versionFile.AbsolutePath, FileMode.Open))
            {
              using (StreamReader verReader = new StreamReader(verStream))
              {
                savedVersion = verReader.ReadLine();
              }
            }
          }

          // With no ver file, savedVersion stays empty, so the first run counts as a new version.
          // An empty ver file makes ReadLine return null, which also differs.
          if (savedVersion != GetVersion())
          {
            newVersion = true;
            using (FileStream verStream = new FileStream(versionFile.AbsolutePath, FileMode.Create))
            {
              using (StreamWriter verWriter = new StreamWriter(verStream))
              {
                verWriter.WriteLine(GetVersion());
              }
            }
          }

          String dirName = "instructions";

          // Files are copied flat into the cache directory, which is where LoadInstructionsHtml
          // looks for them.
          foreach (String name in parent.Context.Assets.List(dirName))
          {
            File outFile = new File(parent.Context.CacheDir, name);
            if (newVersion || !outFile.Exists())
            {
              using (Stream input = parent.Context.Assets.Open(System.IO.Path.Combine(dirName, name)))
              {
                using (FileOutputStream output = new FileOutputStream(outFile))
                {
                  // Copies in chunks of up to 4096 bytes until Read returns 0 at the end of the
                  // asset.
                  byte[] buffer = new byte[4096];
                  int read = 0;
                  while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                  {
                    output.Write(buffer, 0, read);
                  }
                  output.Flush();
                }
              }
            }
          }
          //we must call the callback in the UI thread since instructionsView can only be modified from the UI thread
          finishedCopyingInstructionFiles_CalledFromUiThread();
        }
        catch (Exception e)
        {
          // After a failure the error is logged and the callback is still called, so the load can
          // finish.
          SaladEventLogger.Log("CopyInstructionsFiles", "CopyInstructionsFiles failed: " + e.ToString() + " ### ", true);
          finishedCopyingInstructionFiles_CalledFromUiThread();
        }
      });
    }

    //you should invoke the given callback when all the assets have been fully completed loading - called from the UI thread
    public void LoadPlatformSpecificAssetsAsync(Action hasFinishedLoading_CalledFromUiThread)
    {
      // Counts finished jobs. Interlocked makes each increment atomic, and only the increment that
      // reaches 2 calls the caller's callback.
      long completedTaskCounter = 0;
      // Both jobs are posted to the UI thread in this order, so the instruction files are copied
      // before the new view first loads them.
      CopyInstructionsFiles(delegate
      {
        if (Interlocked.Add(ref completedTaskCounter, 1) == 2 /*number of tasks*/)
        {
          hasFinishedLoading_CalledFromUiThread();
        }
      });
      CreateInstructionsView(delegate
      {
        if (Interlocked.Add(ref completedTaskCounter, 1) == 2 /*number of tasks*/)
        {
          hasFinishedLoading_CalledFromUiThread();
        }
      });
    }

    //blocking version
    public void LoadPlatformSpecificAssets()
    {
      // Blocks the calling thread until the completion callback signals this event.
      ManualResetEvent hasFinishedLoadingEvent = new ManualResetEvent(false /*not initially signaled*/);
      LoadPlatformSpecificAssetsAsync(delegate
      {
        hasFinishedLoadingEvent.Set();
      });
      hasFinishedLoadingEvent.WaitOne();
    }

    /// <summary>
    /// Runs the injected scripts when a page loads and decides which links the WebView opens itself
    /// and which go to other handlers.
    /// </summary>
    class MyWebViewClient : WebViewClient
    {
      private IPrivacySettingsFormTrigger _privacySettingsFormTrigger;
      private string _javascriptToExecuteOnPageLoad = "";

      public MyWebViewClient(string javascriptToExecuteOnPageLoad, IPrivacySettingsFormTrigger privacySettingsFormTrigger)
      {
        this._javascriptToExecuteOnPageLoad = javascriptToExecuteOnPageLoad;
        this._privacySettingsFormTrigger = privacySettingsFormTrigger;
      }

      public override void OnPageFinished(WebView view, string url)
      {
        // From API 19 the version script runs first, and then elements with the class hideable are
        // hidden or shown according to the consent state. Older levels run only the version
        // script, through a javascript: URL.
        if ((int)Build.VERSION.SdkInt >= 19)
        {
          view.EvaluateJavascript(this._javascriptToExecuteOnPageLoad, null);
          string hideOrShowExpression = _privacySettingsFormTrigger.ShouldHidePrivacyOptions() ? "document.querySelectorAll('.hideable').forEach(function(e) { e.style.display = 'none'; });" : "document.querySelectorAll('.hideable').forEach(function(e) { e.style.display = 'block'; });";
          view.EvaluateJavascript(hideOrShowExpression, null);
        }
        else
        {
          // in api versions below 19, do not use EvaluateJavascript function, which did not exist then
          view.LoadUrl("javascript:" + this._javascriptToExecuteOnPageLoad);
        }
      }

      public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
      {
        // The request-based overload passes the URL to the string overload, so both entry points
        // share one routing.
        return ShouldOverrideUrlLoading(view, request.Url.ToString());
      }

      public override bool ShouldOverrideUrlLoading(WebView view, string url)
      {

        // Returning true stops the WebView from navigating, and false lets it load the URL itself.
        // For mailto links, the text before any ? becomes the recipient of an ActionSend intent.
        if (url.Contains("openConsentForm"))
        {
          _privacySettingsFormTrigger.LoadPrivacyOptionsForm();
          return true;
        }
        else if (url.StartsWith("mailto:"))
        {
          url = url.Replace("mailto:", "");
          Intent email = new Intent(Intent.ActionSend);
          email.SetType("application/octet-stream");
          email.PutExtra(Intent.ExtraEmail, new String[] { url.Split('?')[0] });
          view.Context.StartActivity(email);
          return true;
        }
        else if (url.Contains("garvarix.com/eula.html") || url.Contains("garvarix.com/privacy.html"))
        {
          // Legal pages are handed to an external viewer instead of loading inside the
          // instructions view.
          Intent eulaIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
          view.Context.StartActivity(eulaIntent);
          return true;
        }
        else
        {
          return false;
        }
      }

    }
  }
}
