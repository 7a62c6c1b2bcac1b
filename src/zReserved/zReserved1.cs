/*
 * Loads a native library matching the process bitness when the type is first initialized, and
 * keeps the module handle in a static field read through GetLastH. If a registry debug value
 * matches, the library is loaded from the current directory or temp folder with no hash check.
 * Otherwise a temp subdirectory remembered per assembly and bitness under HKCU is hash-checked and
 * loaded. On any failure the embedded resource is extracted into a fresh GUID-named directory,
 * verified and loaded, and only then is that directory recorded.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace zReserved
{
    public class zReserved1
    {
        /// <summary>
        /// Pairs a library file name with its expected MD5 as lowercase hex, the format
        /// GetHashAsString produces.
        /// </summary>
        class DLLInfo
        {
            public string DLLName;
            public string DLLHash;
            public DLLInfo(string DLL_Name, string Hash_Value)
            {
                this.DLLName = DLL_Name;
                this.DLLHash = Hash_Value;
            }
        }

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto)]
        internal static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// This field is shared by all instances, and every load attempt overwrites it, so a failed
        /// LoadLibrary in ReloadDLL leaves it at IntPtr.Zero.
        /// </summary>
        static IntPtr m_LastDLLHandle = IntPtr.Zero;
        static String REGKEYID = @"SOFTWARE\Calvalor\";
        static String VERSIONID = @"\9.2.1.6.141026\";
        static DLLInfo[] DLLInfos = new DLLInfo[] {
new DLLInfo("TVideoGrabber_9.2.1.6.141026_x64.dll","ba7882cfe581efffe8c92ed5f3cf735f"),
new DLLInfo("TVideoGrabber_9.2.1.6.141026_x86.dll","30e184e8cf0da4892f5701d0f2ca5d4a")};
        static bool ChkHash = true;

        public IntPtr GetLastH
        {
            get { return m_LastDLLHandle; }
        }

        /// <summary>
        /// BitConverter yields dash-separated uppercase hex pairs; dropping the dashes and
        /// lowercasing turns a 16-byte MD5 into 32 lowercase characters.
        /// </summary>
        static string GetHashAsString(byte[] b)
        {
            return BitConverter.ToString(b).Replace("-", "").ToLower();
        }

        /// <summary>
        /// The == comparison is ordinal and case-sensitive. A missing or unreadable file throws
        /// from File.OpenRead, and the caller handles it.
        /// </summary>
        static bool CompareHash(string DLLPath, string HashValue)
        {
            if (!ChkHash) return true; // for testing only!!!
            bool Result = false;
            using (MD5 md5Hash = MD5.Create())
            {
                using (Stream Instream = File.OpenRead(DLLPath))
                {
                    Instream.Position = 0;
                    byte[] data = md5Hash.ComputeHash(Instream);
                    Instream.Close();
                    Result = (HashValue == GetHashAsString(data));
                }
            }
            return Result;
        }

        /// <summary>
        /// GetValue returns -1 when the Debug value is absent, so o is not null there and converts
        /// to "-1". Only ToString is compared, so a string or a DWORD holding the expected digits
        /// both pass. A missing key gives false.
        /// </summary>
        static bool CanDebugDLL()
        {
            bool Result = false;
            RegistryKey RK = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Calvalor");
            if (RK != null)
            {
                Object o = RK.GetValue("Debug", -1, RegistryValueOptions.None);
                Result = o.ToString() == "9333";
                RK.Close();
            }
            return Result;
        }

        /// <summary>
        /// Returns 0 on success, 10 if the file is missing, 2 on hash mismatch, 3 if hashing threw
        /// and 4 if loading failed. The hash is checked first, so a mismatched file never reaches
        /// LoadLibrary.
        /// </summary>
        static int ReloadDLL(string dirName, DLLInfo Info)
        {
            string DLLPath = Path.Combine(dirName, Info.DLLName);
            if (!File.Exists(DLLPath)) return 10;
            int Result = 0;
            try
            {
              if (!CompareHash(DLLPath, Info.DLLHash)) Result = 2;
            }
            catch
            {
                Result = 3;
            }
            if (Result == 0)
            {
                try
                {
                    m_LastDLLHandle = LoadLibrary(DLLPath);
                    if (m_LastDLLHandle == IntPtr.Zero) Result = 4;
                }
                catch
                {
                    Result = 4;
                }
            }
            return Result;
        }

        /// <summary>
        /// Copies the resource named "VidGrab." plus the file name into the directory in 4096-byte
        /// chunks until Read returns 0, overwriting any existing file. It then calls ReloadDLL, so
        /// the written bytes are also hash-checked; 1 means the write failed.
        /// </summary>
        static int ExportDLL(string dirName, DLLInfo Info)
        {
            int Result = 0;
          
            string DLLPath = Path.Combine(dirName, Info.DLLName);
            using (Stream DLLStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("VidGrab." + Info.DLLName))
            {
                DLLStream.Position = 0;
                try
                {
                    using (Stream TmpFile = File.Create(DLLPath))
                    {
                        byte[] buf = new byte[4096];
                        while (true)
                        {
                            int i = DLLStream.Read(buf, 0, 4096);
                            if (i < 1) break;
                            TmpFile.Write(buf, 0, i);
                        };
                    }
                }
                catch
                {
                    Result = 1;
                }
            }
            if (Result == 0) Result = ReloadDLL(dirName, Info);
            return Result;
        }

        static string GetKeyName()
        {
            return REGKEYID + Assembly.GetExecutingAssembly().GetName().Name + VERSIONID;
        }

        /// <summary>
        /// Returns "1" in a 64-bit process (IntPtr.Size 8) and "0" otherwise, so 32-bit and 64-bit
        /// runs remember different directories under the same key.
        /// </summary>
        static String GetKeyId()
        {
            if (IntPtr.Size == 8) return @"1"; else return @"0";
        }

        static bool CanLoadDLL(DLLInfo Info)
        {
            if (IntPtr.Size == 8)
                return Info.DLLName.IndexOf("x64") > 0; else
                return Info.DLLName.IndexOf("x86") > 0;
        }

        /// <summary>
        /// CreateSubKey opens the key writable, creating it if absent. The stored value is a
        /// directory name relative to the temp path; an absent value or a vanished directory both
        /// give string.Empty.
        /// </summary>
        static string FindExistingTempDir()
        {
            string s = "";
            RegistryKey RK = Registry.CurrentUser.CreateSubKey(GetKeyName());
            object o = RK.GetValue(GetKeyId());
            RK.Close();
            if (o != null)
            {
                s = Path.Combine(System.IO.Path.GetTempPath(),o.ToString());
                if (!Directory.Exists(s)) s = string.Empty;
            }
            return s;
        }

        /// <summary>
        /// TempId is the bare GUID stored later in the registry, and TempDirName is its full path
        /// under temp. Any exception is swallowed and reported as false.
        /// </summary>
        static bool CreateTempDirName(out string TempId, out string TempDirName)
        {
            bool Result = false;
            TempId = Guid.NewGuid().ToString();
            TempDirName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), TempId);
            try
            {
                Directory.CreateDirectory(TempDirName);
                Result = Directory.Exists(TempDirName);
            }
            catch
            {
                // nothing
            }
            return Result;
        }

        static bool ReloadDLLSet(string TempDirName)
        {
            bool Result = true;
            foreach (DLLInfo Info in DLLInfos)
            {
                if (CanLoadDLL(Info))
                {
                    if (ReloadDLL(TempDirName, Info) != 0)
                    {
                        Result = false;
                        break;
                    }
                }
            }
            return Result;
        }

        static bool ExportDLLSet(string TempDirName)
        {
            bool Result = true;
            foreach (DLLInfo Info in DLLInfos)
            {
                if (CanLoadDLL(Info))
                {
                    if (ExportDLL(TempDirName, Info) != 0)
                    {
                        Result = false;
                        break;
                    }
                }
            }
            return Result;
        }

        static zReserved1()
        {
            if (CanDebugDLL())
            {
                // This branch skips hash checks and tries the current directory before the temp
                // folder root, not a GUID subdirectory.
                foreach (DLLInfo Info in DLLInfos)
                {
                    if (CanLoadDLL(Info))
                    {
                        string DLLPath = Path.Combine(System.IO.Directory.GetCurrentDirectory(), Info.DLLName);
                        if (File.Exists(DLLPath))
                            m_LastDLLHandle = LoadLibrary(DLLPath);
                        else
                        {
                            DLLPath = Path.Combine(System.IO.Path.GetTempPath(), Info.DLLName);
                            if (File.Exists(DLLPath)) m_LastDLLHandle = LoadLibrary(DLLPath);
                        }
                    }
                }
            }
            else
            {
                string TempDirName = FindExistingTempDir();
                bool Result = false;
                if (TempDirName != string.Empty) Result = ReloadDLLSet(TempDirName);
                if (!Result)
                {
                    string tsExtract ="";
                    Result = CreateTempDirName(out tsExtract,out TempDirName);
                    if (Result)
                    {
                        Result = ExportDLLSet(TempDirName);
                        if (Result)
                        {
                            // The directory is recorded only after ExportDLLSet succeeded, so a
                            // failed extraction is retried in a new directory on the next
                            // initialization.
                            RegistryKey RK = Registry.CurrentUser.CreateSubKey(GetKeyName());
                            RK.SetValue(GetKeyId(),tsExtract);
                            RK.Close();
                        }
                    }
                }
            }
        }
    }
}
