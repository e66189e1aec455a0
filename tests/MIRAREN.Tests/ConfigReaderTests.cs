/*
 * Checks that importing a settings XML through
 * ConfigClassFactory.GetObject().UpdateTEConfiguration fills both the shared preferences and the
 * returned TEConfiguration, and that LoadTEConfiguration later rebuilds the same model from those
 * preferences alone. xUnit makes a new instance for each test, so each test gets its own temporary
 * device directory, which Dispose deletes after restoring the asset directory. AssertTwoSessions
 * holds the expectations shared by the import and the reload. The other tests cover loading the
 * bundled default asset when nothing was imported, and values that fail to parse leaving the
 * defaults in place.
 */
using System;
using System.IO;
using Android.Content;
using Android.Preferences;
using TEConfigReader;
using Xunit;

namespace MIRAREN.Tests
{
	// ETEApp: te_settings.xml (EZConfig) into the preferences and the configuration model.
	public class ConfigReaderTests : IDisposable
	{
		/// <summary>
		/// Only sessions 1 and 2 are configured. Key names carry the session number as a suffix
		/// (Host1, Host2), and session 2 nests its SSH Options inside the Host A section.
		/// </summary>
		const string TwoSessionsXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<ConfigDoc name=""te_settings"">
  <Section name=""General"">
    <Key name=""Pan via Touch Panel"">False</Key>
    <Section name=""Snapshot"">
      <Key name=""Local Image Folder"">Snaps</Key>
      <Key name=""Image Upload Type"">1</Key>
      <Section name=""RemoteHost Options"">
        <Key name=""Remote Host"">127.0.0.1</Key>
        <Key name=""Remote Username"">mirarentest</Key>
        <Key name=""Remote Password"">Secret123</Key>
        <Key name=""Remote ImageFolder"">share</Key>
      </Section>
    </Section>
  </Section>
  <Section name=""Session 1"">
    <Key name=""Session Name1"">Telnet</Key>
    <Section name=""TCP IP Options"">
      <Section name=""Host A"">
        <Key name=""Host1"">127.0.0.1</Key>
        <Key name=""Emulation1"">1</Key>
        <Key name=""Port Number1"">2323</Key>
        <Key name=""Protocol1"">0</Key>
      </Section>
    </Section>
  </Section>
  <Section name=""Session 2"">
    <Key name=""Session Name2"">SSH</Key>
    <Section name=""TCP IP Options"">
      <Section name=""Host A"">
        <Section name=""SSH Options"">
          <Key name=""SSH UserName2"">mirarentest</Key>
          <Key name=""SSH Password2"">Secret123</Key>
        </Section>
        <Key name=""Host2"">127.0.0.1</Key>
        <Key name=""Emulation2"">2</Key>
        <Key name=""Port Number2"">2222</Key>
        <Key name=""Protocol2"">1</Key>
      </Section>
    </Section>
  </Section>
</ConfigDoc>";

		/// <summary>
		/// The "N" format gives 32 hex digits with no hyphens, so every test instance gets a
		/// separate directory.
		/// </summary>
		readonly string deviceDir = Path.Combine (Path.GetTempPath (), "miraren-config-" + Guid.NewGuid ().ToString ("N"));
		/// <summary>
		/// Saved here because WithoutPreferencesTheDefaultAssetIsLoaded changes this static, and
		/// Dispose puts it back for later tests.
		/// </summary>
		readonly string assetsDir = Android.Content.Res.AssetManager.AssetsDirectory;

		public ConfigReaderTests ()
		{
			// This is a static setting, so it must be set before the test reads or writes any
			// preferences.
			Android.App.Application.DeviceDirectory = deviceDir;
		}

		public void Dispose ()
		{
			Android.Content.Res.AssetManager.AssetsDirectory = assetsDir;
			// The directory is deleted recursively, and only if a test actually created it.
			if (Directory.Exists (deviceDir))
				Directory.Delete (deviceDir, true);
		}

		static ISharedPreferences Prefs ()
		{
			return PreferenceManager.GetDefaultSharedPreferences (Android.App.Application.Context);
		}

		static void AssertTwoSessions (TEConfiguration config)
		{
			// Four sessions are expected even though the XML has two. Sessions 3 and 4 come from
			// defaults, which the checks at the end confirm with an empty host IP and the name
			// "Session 4".
			Assert.Equal (4, config.m_ListOfSessions.Count);

			SessionConfiguration telnet = config.m_ListOfSessions [0];
			HostInformation host = Assert.Single (telnet.m_listHostInformation);
			Assert.Equal ("Telnet", telnet.m_SessionName);
			Assert.Equal ("127.0.0.1", host.m_HostIP);
			Assert.Equal (2323, host.m_PortNumber);
			// From the XML, Protocol1 0 maps to TELNET and Emulation1 1 maps to EMU_VT_ANSI.
			Assert.Equal (PROTOCOL.TELNET, host.m_Protocol);
			Assert.Equal (EMULATION.EMU_VT_ANSI, host.m_Emulation);

			SessionConfiguration ssh = config.m_ListOfSessions [1];
			host = Assert.Single (ssh.m_listHostInformation);
			Assert.Equal ("SSH", ssh.m_SessionName);
			// The host name comes from the enclosing section's name, not from a key.
			Assert.Equal ("Host A", host.m_HostName);
			Assert.Equal ("127.0.0.1", host.m_HostIP);
			Assert.Equal (2222, host.m_PortNumber);
			// Protocol2 1 maps to SSH and Emulation2 2 maps to EMU_5250.
			Assert.Equal (PROTOCOL.SSH, host.m_Protocol);
			Assert.Equal (EMULATION.EMU_5250, host.m_Emulation);
			Assert.Equal ("mirarentest", host.m_SshParameter.strUserName);
			Assert.Equal ("Secret123", host.m_SshParameter.strPassword);
			// The file has no private-key key, so the value is an empty string rather than null.
			Assert.Equal ("", host.m_SshParameter.strPrivatekey);

			Assert.Equal ("", config.m_ListOfSessions [2].m_listHostInformation [0].m_HostIP);
			Assert.Equal ("Session 4", config.m_ListOfSessions [3].m_SessionName);

			// "Pan via Touch Panel" set to False maps to PanViaTouch.DISABLE.
			Assert.Equal (PanViaTouch.DISABLE, config.PanViaTouch);
			Assert.Equal ("Snaps", config.m_SnapShotSettings.m_LocalImageFolder);
			Assert.Equal (1, config.m_SnapShotSettings.m_IsImageUploadTypeNetworkShare);
			RemoteHostOptions remote = config.m_SnapShotSettings.m_RemoteHostOptions;
			Assert.Equal ("127.0.0.1", remote.m_RemoteHost);
			Assert.Equal ("mirarentest", remote.m_RemoteHostUserName);
			Assert.Equal ("Secret123", remote.m_RemoteHostPwd);
			Assert.Equal ("share", remote.m_RemoteHostImageFolder);
		}

		[Fact]
		public void ImportedSettingsLandInPreferencesAndConfiguration ()
		{
			ISharedPreferences prefs = Prefs ();
			// The second argument is passed as null, and the parsed model is returned directly.
			AssertTwoSessions (ConfigClassFactory.GetObject ().UpdateTEConfiguration (TwoSessionsXml, null, prefs));

			// Stored with the types EZConfigAdapter reads them with, also the keys the file left out.
			Assert.Equal ("127.0.0.1", prefs.GetString ("Host2", null));
			// The -1 fallbacks, and the opposite defaults given to GetBoolean, make a missing or
			// wrongly typed key fail instead of passing by chance.
			Assert.Equal (1, prefs.GetInt ("Protocol2", -1));
			Assert.Equal (2, prefs.GetInt ("Emulation2", -1));
			Assert.Equal ("Secret123", prefs.GetString ("SSH Password2", null));
			Assert.False (prefs.GetBoolean ("Pan via Touch Panel", true));
			Assert.Equal (1, prefs.GetInt ("Image Upload Type", -1));
			// Screen Rows1 and session 4's UPC-A flag are absent from the XML, so their values of
			// 10 and true are defaults written by the import.
			Assert.Equal (10, prefs.GetInt ("Screen Rows1", -1));
			Assert.True (prefs.GetBoolean ("Enable UPC-A Symbology4", false));

			// This reload reads only the preferences written above, so passing the same assertions
			// proves the round trip.
			AssertTwoSessions (ConfigClassFactory.GetObject ().LoadTEConfiguration (Android.App.Application.Context));
		}

		[Fact]
		public void WithoutPreferencesTheDefaultAssetIsLoaded ()
		{
			// The search walks up from the test binary's directory to the one holding
			// MIRAREN.slnx; if no ancestor has that file, root becomes null and the loop throws.
			DirectoryInfo root = new DirectoryInfo (AppContext.BaseDirectory);
			while (!File.Exists (Path.Combine (root.FullName, "MIRAREN.slnx")))
				root = root.Parent;
			Android.Content.Res.AssetManager.AssetsDirectory = Path.Combine (root.FullName, "MIRAREN.Droid", "Assets");

			// Nothing was imported into this fresh device directory, so the configuration must
			// come from the Android project's Assets folder.
			TEConfiguration config = ConfigClassFactory.GetObject ().LoadTEConfiguration (Android.App.Application.Context);

			Assert.Equal (4, config.m_ListOfSessions.Count);
			for (int i = 0; i < 4; i++) {
				SessionConfiguration session = config.m_ListOfSessions [i];
				// Default sessions are named "Session 1" to "Session 4", with an empty host and
				// port 23.
				Assert.Equal ("Session " + (i + 1), session.m_SessionName);
				Assert.Equal ("", session.m_listHostInformation [0].m_HostIP);
				Assert.Equal (23, session.m_listHostInformation [0].m_PortNumber);
				Assert.Equal (EMULATION.EMU_VT_ANSI, session.m_listHostInformation [0].m_Emulation);
				Assert.Equal (CursorMode_Pan.CORNER_MODE, session.m_LCDParameter.m_ScreenMode);
			}
			Assert.Equal (PanViaTouch.VIEW_PORT, config.PanViaTouch);
			Assert.True (config.ScreenWake);
			Assert.Equal ("P_%Sx_%I_%T", config.m_SnapShotSettings.m_SnapShotFileName);
			// Loading the defaults also stores them in preferences, as the read of session 3's
			// answerback shows.
			Assert.Equal ("%Sx", Prefs ().GetString ("AnswerBack3", null));
		}

		[Fact]
		public void MalformedValueKeepsTheDefault ()
		{
			// "yes" is not a boolean, and "telnet" is not a port number.
			const string xml = @"<ConfigDoc><Section name=""General""><Key name=""Screen Wake"">yes</Key></Section>
<Section name=""Session 1""><Key name=""Port Number1"">telnet</Key></Section></ConfigDoc>";
			ISharedPreferences prefs = Prefs ();

			TEConfiguration config = ConfigClassFactory.GetObject ().UpdateTEConfiguration (xml, null, prefs);

			// Both bad values are dropped: ScreenWake keeps its default of true, and the port
			// stays 23 in both the model and the preferences.
			Assert.True (config.ScreenWake);
			Assert.Equal (23, config.m_ListOfSessions [0].m_listHostInformation [0].m_PortNumber);
			Assert.Equal (23, prefs.GetInt ("Port Number1", -1));
		}
	}
}
