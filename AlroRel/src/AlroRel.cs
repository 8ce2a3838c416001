/*
 * Sets the thread's short date pattern, then decides whether the program may run by checking two
 * license files in the current directory. On the first call, or while no check has passed yet,
 * CheckFilesExist is tried; if it fails, the Register dialog is shown once and the files are
 * checked again only when the dialog closes with OK. A success is cached in Validated, so later
 * calls return true at once. CheckFilesExist relies on BlaBla for decryption, hashing, the machine
 * identifier and the date taken from the registration number.
 */
namespace AlroRel
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public static class AlroRel
    {
        public static bool InitializeCharts()
        {
            // The current culture may be read-only, and changing its DateTimeFormat would then
            // throw, so a clone is edited and installed.
            var culture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();

            // This pattern drives DateTime.TryParse of the expiry field below: "03/04/2030" is
            // read as 3 April 2030.
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;

            bool ret = false;
            // Validated becomes true only after a passed check, so a failed call leaves it false
            // and the next call runs the file check and the dialog again.
            if (!Validated)
            {
                ret = AlroRel.CheckFilesExist();
                if(!ret)
                {
                    Register reg = new Register();
                    reg.ShowDialog();
                    if (reg.DialogResult == DialogResult.OK)
                        ret = AlroRel.CheckFilesExist();
                    else
                        ret = false;
                }

            }
            else
            {
                ret = true;
            }
            Validated = ret;
            return (ret);
        }

        private static bool Validated = false;

        private static bool CheckFilesExist()
        {
            bool Result = false;
            // The paths use the process working directory, so the result depends on where the
            // program was started from.
            string filePath = Environment.CurrentDirectory;
            if (System.IO.File.Exists(filePath + "\\lkl.dll") && System.IO.File.Exists(filePath + "\\soldafen.dll"))
            {
                StreamReader str = new StreamReader(filePath + "\\lkl.dll");
                string keyFile = str.ReadToEnd();
                str.Close();
                BlaBla k = new BlaBla();
                if (keyFile.Trim().Length > 0)
                {
                    // SymDecrypt returns an empty string on bad Base64, a bad key or bad padding,
                    // so any such failure ends up in the false path.
                    string pinFile = k.SymDecrypt(keyFile, "REPLACE_WITH_24CHAR_KEY!");
                    if (pinFile.Trim().Length > 0)
                    {
                        // Fields are split on '\n' only, so a file with "\r\n" endings leaves a
                        // trailing '\r' on every field but the last, and that affects the hash and
                        // the date parse.
                        string[] prm = pinFile.Split('\n');
                        if (prm.Length > 6)
                        {
                            string PIN = prm[0];
                            string RegNo = prm[1];
                            string HDD = prm[2];
                            string CompanyName = prm[3];
                            string Etc = prm[4];
                            string expireDate = prm[5];
                            string other = prm[6];

                            str = new StreamReader(filePath + "\\soldafen.dll");
                            string full = str.ReadToEnd();
                            str.Close();

                            // The second file must hold exactly this lowercase hex digest, with no
                            // trailing newline or spaces, because the comparison is plain string
                            // equality.
                            string enc = PIN + "LICENSE_SALT" + CompanyName + "-" + Etc + ">>>" + HDD;
                            string hash = k.sha256(enc);
                            if (full == hash)
                            {
                                bool Hdrok = (HDD == k.GetHDD());
                                DateTime exp = new DateTime();
                                if (DateTime.TryParse(expireDate, out exp))
                                {
                                    if (exp > DateTime.Now)
                                    {
                                        int days = 0;
                                        DateTime tk;
                                        // The date decoded from the registration number must equal
                                        // the parsed expiry exactly, with both at midnight, and
                                        // days > 0 requires that date to be tomorrow or later.
                                        tk = k.GetDays(PIN, RegNo, out days);
                                        if (tk == exp && days > 0)
                                        {
                                            Result = true;
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            return (Result);
        }
    }
}
