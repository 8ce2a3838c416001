/*
 * Holds helpers for the license check: decoding a date from a registration number, SHA-256 as hex,
 * Triple DES text encryption with Base64 output, a machine identifier, and registry access under
 * HKCU\FBaseData. Most methods catch their exceptions and return an empty string or a default
 * value, so callers test for emptiness rather than catch errors. The identifier comes from a
 * fallback chain: disk serial from WMI, then a value stored in the registry, then a network
 * adapter's MAC address.
 */
namespace AlroRel
{
    using Microsoft.Win32;
    using System;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Security.Cryptography;
    using System.Text;

    internal class BlaBla
    {
        /// <summary>
        /// RegNo needs at least 18 characters. Characters 6–8 (g) and 9–11 (h) are digit indices
        /// into r1 (chars 0–5) and r2 (chars 12–17). Example: RegNo "6A3B0C024135P1Q5R0" gives g
        /// "024" and h "135". h takes r2[1], r2[3] and r2[5], which gives "150", and g takes r1[0],
        /// r1[2] and r1[4], which gives "630", so pinStr is "150630", meaning 15 June 2030. The
        /// characters left over form "ABC"+"PQR", and PIN must start with "ABCPQR".
        /// </summary>
        internal DateTime GetDays(string PIN, string RegNo, out int ExpiryDays)
        {
            DateTime PinData = new DateTime();
            try
            {
                string r = RegNo.Substring(6, 6);
                string h = r.Substring(3, 3);
                string g = r.Substring(0, 3);
                string r2 = RegNo.Substring(12, 6);
                string r1 = RegNo.Substring(0, 6);
                string pinStr = "";
                char[] chars = r2.ToCharArray();
                // An index digit above 5 or a character that is not a digit throws, and the catch
                // then returns a default date with ExpiryDays 0.
                foreach (char c in h)
                {
                    pinStr += r2[Convert.ToInt32(c.ToString())];
                    // Picked positions are marked with '-' so that Replace drops them; any '-'
                    // already in the number is dropped as well.
                    chars[Convert.ToInt32(c.ToString())] = '-';
                }
                r2 = new string(chars);
                chars = r1.ToCharArray();
                foreach (char c in g)
                {
                    pinStr += r1[Convert.ToInt32(c.ToString())];
                    chars[Convert.ToInt32(c.ToString())] = '-';
                }
                r1 = new string(chars);
                string val = r1.Replace("-", "") + r2.Replace("-", "");
                if (PIN.StartsWith(val))
                {
                    // pinStr is read as ddMMyy, with the year taken in the 2000s; an impossible
                    // date makes the constructor throw and leaves PinData at its default.
                    int myDay = Convert.ToInt32(pinStr.Substring(0, 2));
                    int myMonth = Convert.ToInt32(pinStr.Substring(2, 2));
                    int myYear = Convert.ToInt32(pinStr.Substring(4, 2)) + 2000;
                    PinData = new DateTime(myYear, myMonth, myDay);
                    TimeSpan res = PinData.Subtract(DateTime.Today);
                    // Today is midnight, so Days is a whole-day count; it is zero or negative when
                    // the date is today or has passed.
                    ExpiryDays = res.Days;
                }
                else
                {
                    // A PIN that does not match gives -1 and a default date, so the caller rejects
                    // it.
                    ExpiryDays = -1;
                    PinData = new DateTime();
                }
            }
            catch (Exception)
            {
                ExpiryDays = 0;
            }
            return (PinData);
        }

        internal string sha256(string password)
        {
            string hash = string.Empty;

            try
            {
                SHA256Managed managed = new SHA256Managed();
                // The digest is rendered as 64 lowercase hex characters; any failure yields an
                // empty string.
                byte[] sourceData = managed.ComputeHash(Encoding.UTF8.GetBytes(password), 0, Encoding.UTF8.GetByteCount(password));
                foreach (byte b in sourceData)
                {
                    hash += b.ToString("x2");
                }
            }
            catch (Exception)
            {
            }

            return hash;
        }

        internal string SymEncrypt(string input, string key)
        {
            string output = "";

            try
            {
                byte[] inputArray = UTF8Encoding.UTF8.GetBytes(input);
                TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
                // The key's ASCII bytes must form a valid Triple DES key of 16 or 24 bytes;
                // otherwise the Key setter throws and the method returns "".
                byte[] keyArray = Encoding.ASCII.GetBytes(key);
                tripleDES.Key = keyArray;
                // ECB encrypts each 8-byte block on its own with no IV, so decryption needs only
                // the same key, mode and padding.
                tripleDES.Mode = CipherMode.ECB;
                tripleDES.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = tripleDES.CreateEncryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(inputArray, 0, inputArray.Length);
                tripleDES.Clear();
                output = Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
            catch (Exception)
            {
            }
            return output;
        }

        internal string SymDecrypt(string input, string key)
        {
            string output = "";
            try
            {
                // This mirrors SymEncrypt; invalid Base64, a wrong key or bad padding all produce
                // "".
                byte[] inputArray = Convert.FromBase64String(input);
                TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
                byte[] keyArray = Encoding.ASCII.GetBytes(key);
                tripleDES.Key = keyArray;
                tripleDES.Mode = CipherMode.ECB;
                tripleDES.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = tripleDES.CreateDecryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(inputArray, 0, inputArray.Length);
                tripleDES.Clear();
                output = Encoding.UTF8.GetString(resultArray);
            }
            catch
            {
            }
            return output;
        }

        /// <summary>
        /// The order of this chain fixes which identifier a machine reports, and that value is
        /// compared with the HDD field of the license, so reordering it changes the result.
        /// </summary>
        internal string GetHDD()
        {
            string str = "";
            str = this.GetHDD(true);
            if (str.Trim() == "")
            {
                str = this.GetHDD(false);
            }
            if (str == "")
            {
                str = this.GetGUID();
            }
            if (str == "")
            {
                str = this.GetMAC(true);
            }
            if (str == "")
            {
                str = this.GetMAC(false);
            }
            return str;
        }

        internal string GetGUID()
        {
            // Returns "" when the value is absent, because Read maps null to an empty string.
            return this.Read("FGUID");
        }

        public bool Write(string KeyName, object Value)
        {
            bool bSucceed;
            try
            {
                // CreateSubKey opens the key, or creates it if it is missing; any registry failure
                // is reported as false.
                RegistryKey OurKey = Registry.CurrentUser.CreateSubKey("FBaseData");
                OurKey.SetValue(KeyName, Value);
                OurKey.Close();
                bSucceed = true;
            }
            catch (Exception)
            {
                bSucceed = false;
            }
            return bSucceed;
        }

        public string Read(string KeyName)
        {
            // Opening with CreateSubKey creates the key on first read; non-string values come back
            // as their ToString text.
            RegistryKey OurKey = Registry.CurrentUser.CreateSubKey("FBaseData");
            object ret = OurKey.GetValue(KeyName);
            if (ret != null)
                ret = ret.ToString();
            else
                ret = "";
            OurKey.Close();
            return ret.ToString();
        }

        internal string GetMAC(bool OnlyOnline)
        {
            string MAC = "";
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // With OnlyOnline set, only interfaces that are up count; otherwise every
                    // interface is considered.
                    if ((OnlyOnline && nic.OperationalStatus == OperationalStatus.Up) || !(OnlyOnline))
                    {
                        // The Contains tests are case-sensitive. The first adapter that passes
                        // them and has an address supplies its hex digits with no separators.
                        if (!(nic.Description.Contains("Virtual")) &&
                           !(nic.Description.Contains("Pseudo")) &&
                            (nic.GetPhysicalAddress().ToString() != ""))
                        {
                            MAC = nic.GetPhysicalAddress().ToString();
                            if (MAC.ToString().Trim().Length > 0)
                            {
                                break;
                            }
                        }
                    }
                }

            }
            catch
            {
            }
            return MAC;
        }

        internal string GetHDD(bool firstTest)
        {
            string retVal = "";
            try
            {
                string query = "";
                // Win32_DiskDrive is queried on the first try and Win32_PhysicalMedia on the
                // fallback. The first object in WMI's enumeration order with a non-empty
                // SerialNumber wins.
                if (firstTest)
                    query = "Win32_DiskDrive";
                else
                    query = "Win32_PhysicalMedia";

                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM " + query);
                searcher.Get();
                foreach (ManagementObject mo in searcher.Get())
                {
                    // An error reading one object's property skips only that object and does not
                    // stop the search.
                    try
                    {
                        if (mo["SerialNumber"] != null && mo["SerialNumber"].ToString() != "")
                        {
                            retVal = mo["SerialNumber"].ToString().Trim();
                            break;
                        }

                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            return retVal.Trim();
        }

    }
}
