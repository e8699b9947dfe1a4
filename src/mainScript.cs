/*
 * Gates entry into the game behind an external launcher. Awake sets a 320x240 window, and Update
 * calls ShowLauncher on the frame after the first. ShowLauncher checks that AppData.exe exists, is
 * signed by one of two accepted subjects and has a product version of at least 2.0.0.0. It then
 * runs AppData.exe, waits for it to exit and maps its exit code to continue or quit.
 * NaturalFilenameComparison performs the version comparison by comparing digit runs as numbers.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;

public class mainScript : MonoBehaviour {
	/// <summary>
	/// Stays false during the first Update so the launcher check starts only from the second frame
	/// on.
	/// </summary>
	bool init = false;
	public mainScript()
	{
		
	}
	
	// Use this for initialization
	void Awake () {
		UnityEngine.Screen.SetResolution(320, 240, false);
	}
	
	void Start () {
	}
	
	void Update () {
		// A false result quits the application; a true result enlarges the window to 800x600 and
		// loads the language scene.
		if (init) 
		{
			if (!ShowLauncher())
			{
				Application.Quit();
				return;
			}
			else
			{
				UnityEngine.Screen.SetResolution(800, 600, false);
				Application.LoadLevel("sceneSprachwahl");
			}
		}
		init = true;
	}


    private bool ShowLauncher()
    {
        try
        {
            const string exeName = "AppData.exe";
            const string args = "PP12";
            const string winMinVersion = "2.0.0.0";
            const int RET_EXIT = 0;
            const int RET_RESTART = 64;
            const int RET_TEST = 128;
            const int RET_DEMO = 129;

            // Combining with an empty string leaves just "AppData.exe", so the file is looked up
            // relative to the current working directory.
            string path = Path.Combine(String.Empty, exeName);
            if (!File.Exists(path))
            {
                return false;
            }

            X509Certificate Certificate;
            X509Certificate2 x509;
            try
            {
                Certificate = X509Certificate.CreateFromSignedFile(path);
                x509 = new X509Certificate2(Certificate);

                // Only the certificate subject is checked; a subject containing either accepted
                // common name passes.
                if (!x509.Subject.Contains("CN=Example Games Ltd") && !x509.Subject.Contains("CN=Sample Publishing"))
                {
                    return false;
                }
            }
            // signature exists but is invalid
            catch (CryptographicException)
            {
                return false;
            }
            // no signature or invalid signature
            catch (Exception)
            {
                return false;
            }

            FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);
            if (info == null)
            {
                return false;
            }

            if (NaturalFilenameComparison(info.ProductVersion ?? string.Empty, winMinVersion) < 0)
            {
                return false;
            }
            // WaitForExit blocks the Unity main thread until the launcher closes.
            var pInfo = Process.Start(path, args);
            pInfo.WaitForExit();
            int exitCode = pInfo.ExitCode;

            // Negative codes, 0 (exit) and 64 (restart) stop the game; 128, 129 and every other
            // non-negative code let it continue.
            if (exitCode < 0)
            {
                Console.WriteLine("Invalid Launcher, {0}", exitCode);
                return false;
            }


            if (exitCode == RET_EXIT)
            {
                Console.WriteLine("Launcher exit requested");
                return false; // no need to restart anything
            }


            if (exitCode == RET_RESTART)
            {
                Console.WriteLine("Launcher restart requested");
                return false;
            }


            if (exitCode == RET_DEMO)
            {
                return true;
            }


            if (exitCode == RET_TEST)
            {
                return true;
            }


            return true;
        }

        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Returns a negative, zero or positive value, comparing digit runs by their numeric value and
    /// any other characters by char code.
    /// </summary>
    public static int NaturalFilenameComparison(string a, string b)
        {
            int ap = 0, bp = 0;
            int aLength = a.Length, bLength = b.Length;
            
            // Skip initial whitespace
            while (ap < aLength && a[ap] == ' ') ap++;
            while (bp < bLength && b[bp] == ' ') bp++;

            while (ap < aLength && bp < bLength)
            {
                char ac = a[ap], bc = b[bp];
                
                // Check for numbers
                bool aNum = char.IsDigit(ac) || ac == ' ', bNum = char.IsDigit(bc) || bc == ' ';

                if (!aNum || !bNum)
                {
                    // Not a number, default comparison
                    int ret = ac.CompareTo(bc);
                    if (ret != 0) return ret;
                    ap++; bp++;
                }
                else
                {
                    // Both numbers, parse
                    int ap1 = ap + 1, bp1 = bp + 1;
                    for (; ap1 < aLength && char.IsDigit(a[ap1]); ap1++);
                    for (; bp1 < bLength && char.IsDigit(b[bp1]); bp1++);

                    int anum;
                    int.TryParse(a.Substring(ap, ap1 - ap), out anum);
                    int bnum;
                    int.TryParse(b.Substring(bp, bp1 - bp), out bnum);
 
                    int ret = anum.CompareTo(bnum);
                    if (ret != 0) return ret;

                    // This advances by only one character, so the rest of a digit run is parsed
                    // again from its next digit.
                    ap++; bp++;
                }
            }
            // When both strings run out together, the ordinary string comparison decides, so equal
            // strings give 0.
            if (ap >= aLength && bp >= bLength) return a.CompareTo(b);
            if (ap >= aLength) return -1;

            return 1;
        } 
}
