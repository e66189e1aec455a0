/*
 * Runs the jcifs bindings against a live SMB share on 127.0.0.1. The tests upload a file the way
 * the app's utilities do and check it both by listing over SMB and by reading the share's
 * directory on disk; they also list the server's shares and expect a wrong password to throw. Two
 * helpers are compared with .NET: HMACT64 against HMACMD5, and Hexdump against
 * Convert.ToHexString.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Jcifs.Smb;
using Jcifs.Util;
using Xunit;

namespace MIRAREN.Tests
{
	// JCIFS.Library: the jcifs bindings against Debian's jcifs jar and the Samba share that .ci/services starts.
	public class JcifsTests
	{
		static string ShareDir => Path.Combine (System.Environment.GetEnvironmentVariable ("MIRAREN_SERVICES") ?? "/tmp/miraren-services", "share");
		const string User = "mirarentest", Password = "Secret123";

		[Fact]
		public void UploadLikeUtilitiesWritesTheFileOnTheShare ()
		{
			string name = "snap" + Guid.NewGuid ().ToString ("N") + ".png";
			// The 3000 bytes are i*7 truncated to a byte; for example i=40 gives 280, which
			// becomes 24. So the content is not one repeated byte.
			byte[] data = Enumerable.Range (0, 3000).Select (i => (byte) (i * 7)).ToArray ();
			var auth = new NtlmPasswordAuthentication ("", User, Password);
			var smbFile = new SmbFile ("smb://127.0.0.1/share/" + name, auth);
			// Because the name is unique, the file is normally created here.
			if (!smbFile.Exists ())
				smbFile.CreateNewFile ();
			smbFile.Connect ();
			var smb = new SmbFileOutputStream (smbFile);
			smb.Write (data);
			smb.Close ();

			var listed = new SmbFile ("smb://127.0.0.1/share/", auth).ListFiles ().Select (f => f.Name).ToList ();
			Assert.Contains (name, listed);
			// These are the bytes as stored on the server's disk, under MIRAREN_SERVICES or its
			// /tmp fallback.
			Assert.Equal (data, File.ReadAllBytes (Path.Combine (ShareDir, name)));
		}

		[Fact]
		public void ServerListsItsSharesOverDcerpc ()
		{
			var shares = new SmbFile ("smb://127.0.0.1/", new NtlmPasswordAuthentication ("", User, Password)).ListFiles ().Select (f => f.Name).ToList ();
			// Share names are listed with a trailing slash.
			Assert.Contains ("share/", shares);
		}

		[Fact]
		public void WrongPasswordIsSmbAuthException ()
		{
			var file = new SmbFile ("smb://127.0.0.1/share/", new NtlmPasswordAuthentication ("", User, "wrong"));
			Assert.Throws<SmbAuthException> (() => file.ListFiles ());
		}

		[Fact]
		public void Hmact64IsHmacMd5AndHexdumpIsUpperHex ()
		{
			byte[] key = Enumerable.Range (1, 16).Select (i => (byte) i).ToArray ();
			byte[] message = System.Text.Encoding.ASCII.GetBytes ("MIRAREN signing check");
			var mac = new HMACT64 (key);
			mac.Update (message);
			byte[] digest = mac.Digest ();
			Assert.Equal (HMACMD5.HashData (key, message), digest);

			// The length argument counts hex digits, hence digest.Length * 2.
			Assert.Equal (Convert.ToHexString (digest), Hexdump.ToHexString (digest, 0, digest.Length * 2));
			// The value is padded to six uppercase digits: 00BEEF.
			Assert.Equal (0xBEEF.ToString ("X6"), Hexdump.ToHexString (0xBEEF, 6));
		}
	}
}
