using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using System.Management; // สำหรับการดึงข้อมูลจาก BIOS
using AutoUpdaterDotNET; // สำหรับการอัปเดทโปรแกรม

namespace dorretro
{
    public class Form1 : Form
    {
        private RichTextBox txtHexView;
        private Button btnOpenFile, btnSaveFile, btnModifyFile;
        private TextBox txtDecodedText;
        private Label lblHexView, lblEcuId;
        private byte[] currentFileBytes;
        private ProgressBar progressBar;
        private Label lblProgress;

        private const int SIZE_1536KB = 1572864; // 1.5 MB
        private const string LICENSE_FILE_PATH = "license.dat"; // ไฟล์สำหรับเก็บไลเซนส์
        private string modifiedFilePath = "modified.bin"; // ชื่อไฟล์ที่แก้ไข

        public Form1()
        {
            // ตรวจสอบไลเซนส์ก่อนเปิดฟอร์ม
            if (!ShowLicensePopup())
            {
                Application.Exit(); // ปิดโปรแกรม หากไลเซนส์ไม่ถูกต้อง
                return;
            }

            InitializeComponent();

            // Dark Theme
            Color bgColor = Color.FromArgb(32, 34, 37);
            Color borderColor = Color.FromArgb(47, 49, 54);
            Color textColor = Color.FromArgb(220, 221, 222);

            this.BackColor = bgColor;

            // ปรับขนาดหน้าต่าง ให้โปรแกรมเริ่มต้นที่ขนาด (800, 600)
            this.Size = new Size(800, 600);
            this.Text = "Hex Viewer - Dark Mode";

            // Hex View Label
            lblHexView = new Label();
            lblHexView.Location = new Point(10, 45); // วางไว้เหนือ Hex View
            lblHexView.Size = new Size(100, 20);
            lblHexView.Text = "Hex View:";
            lblHexView.BackColor = bgColor;
            lblHexView.ForeColor = textColor;

            // Create Hex View TextBox
            txtHexView = new RichTextBox();
            txtHexView.Location = new Point(10, 70);
            txtHexView.Size = new Size(765, 420);
            txtHexView.Font = new Font("Consolas", 12);
            txtHexView.WordWrap = false;
            txtHexView.ScrollBars = RichTextBoxScrollBars.Both;
            txtHexView.ReadOnly = true;
            txtHexView.BackColor = borderColor;
            txtHexView.ForeColor = Color.LightGreen;

            // Create Open File Button
            btnOpenFile = new Button();
            btnOpenFile.Location = new Point(10, 10);
            btnOpenFile.Size = new Size(100, 25);
            btnOpenFile.Text = "Open File";
            btnOpenFile.Click += new EventHandler(BtnOpenFile_Click);
            btnOpenFile.BackColor = borderColor;
            btnOpenFile.ForeColor = textColor;
            btnOpenFile.FlatStyle = FlatStyle.Flat;

            // Create Save File Button
            btnSaveFile = new Button();
            btnSaveFile.Location = new Point(120, 10);
            btnSaveFile.Size = new Size(100, 25);
            btnSaveFile.Text = "Save File";
            btnSaveFile.Click += new EventHandler(BtnSaveFile_Click);
            btnSaveFile.Enabled = false;
            btnSaveFile.BackColor = borderColor;
            btnSaveFile.ForeColor = textColor;
            btnSaveFile.FlatStyle = FlatStyle.Flat;

            // Create Modify File Button
            CreateModifyFileButton();

            // ECU ID Label and TextBox
            lblEcuId = new Label();
            lblEcuId.Location = new Point(10, 500);
            lblEcuId.Size = new Size(100, 20);
            lblEcuId.Text = "ECU ID:";
            lblEcuId.BackColor = bgColor;
            lblEcuId.ForeColor = textColor;

            txtDecodedText = new TextBox();
            txtDecodedText.Location = new Point(110, 500);
            txtDecodedText.Size = new Size(200, 25);
            txtDecodedText.ReadOnly = true;
            txtDecodedText.Font = new Font("Consolas", 12);
            txtDecodedText.BackColor = borderColor;
            txtDecodedText.ForeColor = textColor;


            // Progress Bar
            progressBar = new ProgressBar();
            progressBar.Location = new Point(10, 540);
            progressBar.Size = new Size(765, 20);
            progressBar.Visible = false;
            progressBar.BackColor = bgColor;

            // Progress Label
            lblProgress = new Label();
            lblProgress.Location = new Point(10, 565);
            lblProgress.Size = new Size(765, 25);
            lblProgress.Text = "";
            lblProgress.TextAlign = ContentAlignment.MiddleCenter;
            lblProgress.BackColor = bgColor;
            lblProgress.ForeColor = textColor;

            // Add controls to form
            this.Controls.Add(lblHexView);
            this.Controls.Add(txtHexView);
            this.Controls.Add(btnOpenFile);
            this.Controls.Add(btnSaveFile);
            // btnModifyFile ถูกเพิ่มไว้แล้วใน CreateModifyFileButton()
            this.Controls.Add(lblEcuId);
            this.Controls.Add(txtDecodedText);
            this.Controls.Add(progressBar);
            this.Controls.Add(lblProgress);
        }

        // ตรวจสอบข้อมูลไฟล์
        private bool CheckFileValidity()
        {
            Dictionary<int, byte[]> expectedBytesDict = new Dictionary<int, byte[]>
            {
                { 0x16948, new byte[] { 0x00, 0x05, 0x00, 0x05, 0x0a, 0x00, 0x00, 0x00, 0x00, 0x03, 0x00, 0x04, 0x00, 0x05 } },
                { 0x43250, new byte[] { 0x80, 0x00, 0xd8, 0xff, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00 } }
            };

            foreach (var section in expectedBytesDict)
            {
                int offset = section.Key;
                byte[] expectedBytes = section.Value;

                if (currentFileBytes.Length < offset + expectedBytes.Length)
                {
                    return false;
                }

                for (int i = 0; i < expectedBytes.Length; i++)
                {
                    if (currentFileBytes[offset + i] != expectedBytes[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }


        // ดึงข้อมูล Hardware ID จาก CPU หรือ Serial ของเมนบอร์ด
        private string GetHardwareID()
        {
            try
            {
                string hardwareId = "";

                // ลองดึงข้อมูล ProcessorId ของ CPU
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor");
                ManagementObjectCollection collection = searcher.Get();

                foreach (ManagementObject mo in collection)
                {
                    hardwareId = mo["ProcessorId"].ToString();
                    break;
                }

                // ถ้าไม่ได้ ลองดึงจากเมนบอร์ด
                if (string.IsNullOrEmpty(hardwareId))
                {
                    searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard");
                    collection = searcher.Get();

                    foreach (ManagementObject mo in collection)
                    {
                        hardwareId = mo["SerialNumber"].ToString();
                        break;
                    }
                }

                return hardwareId;
            }
            catch
            {
                // หากไม่สามารถดึง Hardware ID ได้ ใช้ชื่อเครื่องและจำนวน CPU
                return Environment.MachineName + Environment.ProcessorCount.ToString();
            }
        }

        // ฟังก์ชันสำหรับสร้าง SHA512 Hash จาก Hardware ID แล้วเพิ่ม offset 10
        private string ConvertToSHA512HashWithOffset(string input)
        {
            using (SHA512 sha512 = SHA512.Create())
            {
                byte[] hashBytes = sha512.ComputeHash(Encoding.UTF8.GetBytes(input));
                StringBuilder sb = new StringBuilder();

                foreach (byte b in hashBytes)
                {
                    sb.Append(b.ToString("x2"));  // แปลงเป็น Hex String
                }

                // เพิ่ม offset 10 ให้กับค่า Hash ที่สร้างขึ้น
                string hexHash = sb.ToString();
                long offset = 0;

                // แปลง Hex String ให้เป็น Decimal, เพิ่ม 10, แล้วกลับมาเป็น Hex
                foreach (char c in hexHash)
                {
                    offset = offset * 16 + Convert.ToInt32(c.ToString(), 16);
                }

                offset += 10; // เพิ่ม offset 10
                return offset.ToString("x"); // คืนค่า Hash ที่ถูก offset
            }
        }

        // ตรวจสอบไลเซนส์
        private bool ValidateLicense(string hardwareId, string inputLicenseKey)
        {
            // หากไม่มีการกรอกไลเซนส์ ให้แสดงข้อผิดพลาดทันที
            if (string.IsNullOrEmpty(inputLicenseKey))
                return false;

            // คำนวณ SHA512 Hash + 10 เพื่อสร้างไลเซนส์
            string generatedLicenseKey = ConvertToSHA512HashWithOffset(hardwareId);

            // ตรวจสอบว่าไลเซนส์ที่กรอกตรงกับที่สร้างหรือไม่
            return inputLicenseKey.Equals(generatedLicenseKey, StringComparison.OrdinalIgnoreCase);
        }

        // บันทึกไลเซนส์ในเครื่อง
        private void SaveLicense(string licenseKey)
        {
            try
            {
                File.WriteAllText(LICENSE_FILE_PATH, licenseKey);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาดในการบันทึกไลเซนส์: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // โหลดไลเซนส์จากเครื่อง
        private string LoadLicense()
        {
            try
            {
                if (File.Exists(LICENSE_FILE_PATH))
                {
                    return File.ReadAllText(LICENSE_FILE_PATH);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาดในการโหลดไลเซนส์: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        // ฟังก์ชันสำหรับการแสดงป๊อปอัพและตรวจสอบไลเซนส์
        private bool ShowLicensePopup()
        {
            string savedLicense = LoadLicense();
            string hardwareId = GetHardwareID();

            if (savedLicense != null && ValidateLicense(hardwareId, savedLicense))
            {
                // ถ้าไลเซนส์ที่บันทึกไว้ถูกต้อง ให้ใช้งานต่อไป
                return true;
            }

            using (Form licenseForm = new Form())
            {
                licenseForm.Text = "License Validation";
                licenseForm.Size = new Size(400, 250);
                licenseForm.StartPosition = FormStartPosition.CenterScreen;
                licenseForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                licenseForm.MaximizeBox = false;

                Color bgColor = Color.FromArgb(32, 34, 37);
                Color borderColor = Color.FromArgb(47, 49, 54);
                Color textColor = Color.FromArgb(220, 221, 222);

                licenseForm.BackColor = bgColor;

                Label lblMessage = new Label();
                lblMessage.Text = "กรุณากรอกลายเส้นผลิตภัณฑ์"; // ข้อความเป็นภาษาไทย
                lblMessage.Location = new Point(10, 10);
                lblMessage.Size = new Size(380, 30);
                lblMessage.Font = new Font("Arial", 12, FontStyle.Bold);
                lblMessage.ForeColor = textColor;
                lblMessage.TextAlign = ContentAlignment.MiddleCenter;

                Label lblHardwareId = new Label();
                lblHardwareId.Text = "Hardware ID: " + hardwareId;
                lblHardwareId.Location = new Point(10, 50);
                lblHardwareId.Size = new Size(380, 30);
                lblHardwareId.ForeColor = textColor;
                lblHardwareId.TextAlign = ContentAlignment.MiddleCenter;

                Button btnCopyHW = new Button();
                btnCopyHW.Text = "คัดลอก Hardware ID";
                btnCopyHW.Location = new Point(120, 90);
                btnCopyHW.Size = new Size(160, 30);
                btnCopyHW.BackColor = borderColor;
                btnCopyHW.ForeColor = textColor;
                btnCopyHW.FlatStyle = FlatStyle.Flat;
                btnCopyHW.Click += (s, e) => Clipboard.SetText(hardwareId);

                TextBox txtLicenseKey = new TextBox();
                txtLicenseKey.Location = new Point(50, 130);
                txtLicenseKey.Size = new Size(300, 30);
                txtLicenseKey.BackColor = borderColor;
                txtLicenseKey.ForeColor = textColor;
                txtLicenseKey.Text = "ใส่ลายเส้นที่นี่"; // ค่าเริ่มต้น

                Button btnVerify = new Button();
                btnVerify.Text = "ตรวจสอบ";
                btnVerify.Location = new Point(120, 170);
                btnVerify.Size = new Size(160, 30);
                btnVerify.BackColor = borderColor;
                btnVerify.ForeColor = textColor;
                btnVerify.FlatStyle = FlatStyle.Flat;

                licenseForm.Controls.AddRange(new Control[] { lblMessage, lblHardwareId, btnCopyHW, txtLicenseKey, btnVerify });

                bool isValidated = false;

                btnVerify.Click += (s, e) =>
                {
                    if (ValidateLicense(hardwareId, txtLicenseKey.Text))
                    {
                        // บันทึกไลเซนส์
                        SaveLicense(txtLicenseKey.Text);
                        isValidated = true;
                        licenseForm.Close();
                    }
                    else
                    {
                        MessageBox.Show("ลายเส้นไม่ถูกต้อง กรุณาตรวจสอบใหม่", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                };

                licenseForm.ShowDialog();
                return isValidated;
            }
        }


        // ฟังก์ชันสำหรับการสร้างปุ่ม Modify File
        private void CreateModifyFileButton()
        {
            // Create Modify File Button
            btnModifyFile = new Button();
            btnModifyFile.Name = "btnModifyFile";
            btnModifyFile.Location = new Point(230, 10); // ตำแหน่งใหม่
            btnModifyFile.Size = new Size(100, 25);
            btnModifyFile.Text = "Remove VN";
            btnModifyFile.Click += new EventHandler(BtnModifyFile_Click);
            btnModifyFile.Enabled = false;
            btnModifyFile.BackColor = Color.FromArgb(47, 49, 54);
            btnModifyFile.ForeColor = Color.FromArgb(220, 221, 222);
            btnModifyFile.FlatStyle = FlatStyle.Flat;

            // เพิ่มปุ่ม Modify File เข้าแถบด้านบน
            this.Controls.Add(btnModifyFile);
        }

        // การตรวจสอบอัพเดท
        private void Form1_Load(object sender, EventArgs e)
        {
            // เช็คอัพเดททันทีเมื่อรันแอปพลิเคชัน
            CheckForUpdates();
        }

        // ฟังก์ชันตรวจสอบอัพเดท
        private void CheckForUpdates()
        {
            AutoUpdater.Start("https://www.yourwebsite.com/yourprogram/AppUpdates.xml");
        }

        private void BtnOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Binary files (*.bin)|*.bin|All files (*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        btnOpenFile.Enabled = false; // ปิดปุ่มระหว่างแสดง Hex View เพื่อไม่ให้กดซ้ำ
                        currentFileBytes = File.ReadAllBytes(openFileDialog.FileName);

                        if (currentFileBytes.Length != SIZE_1536KB)
                        {
                            MessageBox.Show("ไม่รองรับไฟล์นี้", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            btnSaveFile.Enabled = false;
                            btnModifyFile.Enabled = false;
                            return;
                        }

                        btnSaveFile.Enabled = false;
                        btnModifyFile.Enabled = false;

                        // Clear previous data
                        txtHexView.Clear();

                        // Display Hex View
                        StringBuilder sb = new StringBuilder();
                        int addressStart = 0x100C;
                        int addressEnd = 0x1016;
                        byte[] byteArray = new byte[(addressEnd - addressStart + 1)];

                        // Extract bytes from file
                        if (currentFileBytes.Length > addressEnd)
                        {
                            Array.Copy(currentFileBytes, addressStart, byteArray, 0, byteArray.Length);

                            // Convert bytes to string
                            StringBuilder stringBuilder = new StringBuilder();
                            foreach (byte b in byteArray)
                            {
                                stringBuilder.Append((char)b); // Convert each byte to a character
                            }

                            txtDecodedText.Text = stringBuilder.ToString();
                        }

                        // Process hex view
                        for (int i = 0; i < currentFileBytes.Length; i += 16)
                        {
                            sb.Append($"{i:X8}: ");

                            for (int j = 0; j < Math.Min(16, currentFileBytes.Length - i); j++)
                            {
                                sb.Append($"{currentFileBytes[i + j]:X2} ");
                            }

                            sb.AppendLine();

                            // Update UI every 100 lines
                            if ((i / 16) % 100 == 0)
                            {
                                txtHexView.AppendText(sb.ToString());
                                sb.Clear();
                                Application.DoEvents(); // Allow UI to update
                            }
                        }

                        // Final update
                        txtHexView.AppendText(sb.ToString());
                        btnSaveFile.Enabled = true;
                        btnModifyFile.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"Error reading file: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btnSaveFile.Enabled = false;
                        btnModifyFile.Enabled = false;
                    }
                    finally
                    {
                        btnOpenFile.Enabled = true;
                    }
                }
            }
        }

        // ฟังก์ชันเมื่อคลิกปุ่ม Modify File
        private void BtnModifyFile_Click(object sender, EventArgs e)
        {
            if (currentFileBytes == null)
            {
                MessageBox.Show("กรุณาเปิดไฟล์ก่อน", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ตรวจสอบข้อมูลไฟล์
            if (!CheckFileValidity())
            {
                MessageBox.Show("คำเตือนไฟล์นี้ไม่สามารถแก้ไขได้", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                ModifySpecificAddress(); // เรียกใช้งานฟังก์ชัน ModifySpecificAddress
            }
            catch (Exception ex)
            {
                MessageBox.Show($"เกิดข้อผิดพลาด: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModifySpecificAddress()
        {
            Dictionary<int, byte[]> patchBytesDict = new Dictionary<int, byte[]>
            {
                { 0x5C24, new byte[6] },
                { 0x5C92, new byte[6] },
                { 0x5C9A, new byte[6] },
                { 0x5D2A, new byte[6] },
                { 0x5D3A, new byte[6] },
                { 0x5D56, new byte[6] },
                { 0x5D6E, new byte[6] },
                { 0x5D76, new byte[6] },
                { 0x5FE6, new byte[6] },
                { 0x5FEE, new byte[6] },
                { 0x60C2, new byte[6] },
                { 0x6172, new byte[6] },
                { 0x62A4, new byte[6] },
                { 0x62AC, new byte[6] },
                { 0x62B4, new byte[6] },
                { 0x62BC, new byte[6] },
                { 0x617A, new byte[6] },
                { 0x62C4, new byte[6] },
                { 0x19A08, new byte[]
                    {
                        35, 35, 35, 35, 35, 35, 35, 36, 37, 44, 46, 46, 47, 51, 55, 63, 68,
                        40, 35, 35, 35, 35, 37, 38, 40, 42, 43, 44, 46, 46, 47, 51, 55, 63, 68,
                        42, 35, 35, 35, 40, 42, 44, 48, 51, 52, 52, 52, 52, 53, 57, 61, 69, 74,
                        44, 35, 35, 35, 42, 48, 50, 54, 56, 59, 59, 61, 62, 64, 68, 72, 78, 80,
                        46, 35, 35, 35, 44, 50, 52, 56, 58, 61, 61, 64, 68, 73, 77, 79, 83, 86,
                        48, 35, 35, 35, 46, 54, 56, 60, 63, 66, 68, 72, 77, 81, 87, 89, 93, 95,
                        50, 35, 35, 40, 48, 56, 59, 66, 68, 71, 73, 77, 85, 87, 94, 96, 100, 102,
                        52, 35, 36, 43, 50, 59, 63, 70, 73, 78, 81, 86, 92, 97, 103, 106, 108, 113,
                        54, 35, 40, 47, 55, 64, 69, 82, 84, 89, 92, 98, 101, 108, 115, 118, 122, 125,
                        56, 40, 44, 51, 59, 69, 77, 88, 95, 99, 103, 107, 112, 119, 125, 131, 135, 139,
                        58, 45, 48, 56, 66, 76, 87, 96, 103, 109, 114, 119, 124, 132, 139, 146, 151, 154,
                        60, 49, 52, 66, 75, 84, 97, 107, 113, 119, 125, 132, 139, 147, 156, 165, 170, 172,
                        62, 54, 56, 71, 82, 93, 108, 117, 125, 131, 139, 146, 155, 165, 174, 182, 185, 188,
                        64, 58, 60, 76, 90, 102, 116, 128, 138, 145, 152, 162, 171, 181, 190, 196, 199, 203,
                        68, 60, 69, 87, 101, 111, 125, 137, 149, 159, 169, 179, 188, 197, 204, 208, 212, 214,
                        72, 60, 77, 95, 106, 118, 132, 145, 157, 169, 180, 190, 200, 207, 212, 216, 218, 219,
                        76, 60, 82, 99, 111, 124, 137, 150, 163, 174, 187, 198, 207, 213, 217, 219, 220, 220,
                        80, 60, 84, 102, 114, 128, 141, 155, 168, 180, 192, 203, 212, 218, 220, 220, 220, 220,
                        84, 60, 87, 104, 118, 131, 144, 157, 172, 184, 196, 206, 215, 219, 220, 220, 220, 220,
                        88, 60, 90, 107, 119, 133, 146, 161, 175, 187, 200, 211, 216, 220, 220, 220, 220, 220,
                        92, 60, 90, 107, 120, 135, 148, 162, 177, 190, 202, 213, 217, 220, 220, 220, 220, 220,
                        94, 60, 90, 107, 120, 135, 149, 163, 179, 192, 204, 213, 217, 220, 220, 220, 220, 220,
                        96, 60, 90, 108, 122, 135, 149, 163, 179, 193, 205, 213, 218, 220, 220, 220, 220, 220,
                        98, 60, 90, 108, 123, 136, 150, 163, 181, 194, 205, 213, 218, 220, 220, 220, 220, 220,
                        100, 60, 90, 108, 123, 137, 150, 164, 181, 195, 206, 214, 219, 220, 220, 220, 220, 220,
                        104, 60, 90, 109, 124, 137, 150, 164, 181, 196, 207, 214, 220, 220, 220, 220, 220, 220,
                        108, 60, 90, 109, 124, 137, 151, 165, 182, 196, 207, 215, 220, 220, 220, 220, 220, 220,
                        112, 60, 90, 109, 124, 137, 151, 165, 182, 197, 208, 216, 220, 220, 220, 220, 220, 220,
                        0
                    }
                },
                { 0x19C14, new byte[]
                    {
                        35, 35, 35, 35, 35, 35, 35, 36, 37, 44, 46, 46, 47, 51, 55, 63, 68,
                        40, 35, 35, 35, 35, 37, 38, 40, 42, 43, 44, 46, 46, 47, 51, 55, 63, 68,
                        42, 35, 35, 35, 40, 42, 44, 48, 51, 52, 52, 52, 52, 53, 57, 61, 69, 74,
                        44, 35, 35, 35, 42, 48, 50, 54, 56, 59, 59, 61, 62, 64, 68, 72, 78, 80,
                        46, 35, 35, 35, 44, 50, 52, 56, 58, 61, 61, 64, 68, 73, 77, 79, 83, 86,
                        48, 35, 35, 35, 46, 54, 56, 60, 63, 66, 68, 72, 77, 81, 87, 89, 93, 95,
                        50, 35, 35, 40, 48, 56, 59, 66, 68, 71, 73, 77, 85, 87, 94, 96, 100, 102,
                        52, 35, 36, 43, 50, 59, 63, 70, 73, 78, 81, 86, 92, 97, 103, 106, 108, 113,
                        54, 35, 40, 47, 55, 64, 69, 82, 84, 89, 92, 98, 101, 108, 115, 118, 122, 125,
                        56, 40, 44, 51, 59, 69, 77, 88, 95, 99, 103, 107, 112, 119, 125, 131, 135, 139,
                        58, 45, 48, 56, 66, 76, 87, 96, 103, 109, 114, 119, 124, 132, 139, 146, 151, 154,
                        60, 49, 52, 66, 75, 84, 97, 107, 113, 119, 125, 132, 139, 147, 156, 165, 170, 172,
                        62, 54, 56, 71, 82, 93, 108, 117, 125, 131, 139, 146, 155, 165, 174, 182, 185, 188,
                        64, 58, 60, 76, 90, 102, 116, 128, 138, 145, 152, 162, 171, 181, 190, 196, 199, 203,
                        68, 60, 69, 87, 101, 111, 125, 137, 149, 159, 169, 179, 188, 197, 204, 208, 212, 214,
                        72, 60, 77, 95, 106, 118, 132, 145, 157, 169, 180, 190, 200, 207, 212, 216, 218, 219,
                        76, 60, 82, 99, 111, 124, 137, 150, 163, 174, 187, 198, 207, 213, 217, 219, 220, 220,
                        80, 60, 84, 102, 114, 128, 141, 155, 168, 180, 192, 203, 212, 218, 220, 220, 220, 220,
                        84, 60, 87, 104, 118, 131, 144, 157, 172, 184, 196, 206, 215, 219, 220, 220, 220, 220,
                        88, 60, 90, 107, 119, 133, 146, 161, 175, 187, 200, 211, 216, 220, 220, 220, 220, 220,
                        92, 60, 90, 107, 120, 135, 148, 162, 177, 190, 202, 213, 217, 220, 220, 220, 220, 220,
                        94, 60, 90, 107, 120, 135, 149, 163, 179, 192, 204, 213, 217, 220, 220, 220, 220, 220,
                        96, 60, 90, 108, 122, 135, 149, 163, 179, 193, 205, 213, 218, 220, 220, 220, 220, 220,
                        98, 60, 90, 108, 123, 136, 150, 163, 181, 194, 205, 213, 218, 220, 220, 220, 220, 220,
                        100, 60, 90, 108, 123, 137, 150, 164, 181, 195, 206, 214, 219, 220, 220, 220, 220, 220,
                        104, 60, 90, 109, 124, 137, 150, 164, 181, 196, 207, 214, 220, 220, 220, 220, 220, 220,
                        108, 60, 90, 109, 124, 137, 151, 165, 182, 196, 207, 215, 220, 220, 220, 220, 220, 220,
                        112, 60, 90, 109, 124, 137, 151, 165, 182, 197, 208, 216, 220, 220, 220, 220, 220, 220,
                        0
                    }
                },
                { 0x19E20, new byte[]
                    {
                        35, 35, 35, 35, 35, 35, 35, 36, 37, 44, 46, 46, 47, 51, 55, 63, 68,
                        40, 35, 35, 35, 35, 37, 38, 40, 42, 43, 44, 46, 46, 47, 51, 55, 63, 68,
                        42, 35, 35, 35, 40, 42, 44, 48, 51, 52, 52, 52, 52, 53, 57, 61, 69, 74,
                        44, 35, 35, 35, 42, 48, 50, 54, 56, 59, 59, 61, 62, 64, 68, 72, 78, 80,
                        46, 35, 35, 35, 44, 50, 52, 56, 58, 61, 61, 64, 68, 73, 77, 79, 83, 86,
                        48, 35, 35, 35, 46, 54, 56, 60, 63, 66, 68, 72, 77, 81, 87, 89, 93, 95,
                        50, 35, 35, 40, 48, 56, 59, 66, 68, 71, 73, 77, 85, 87, 94, 96, 100, 102,
                        52, 35, 36, 43, 50, 59, 63, 70, 73, 78, 81, 86, 92, 97, 103, 106, 108, 113,
                        54, 35, 40, 47, 55, 64, 69, 82, 84, 89, 92, 98, 101, 108, 115, 118, 122, 125,
                        56, 40, 44, 51, 59, 69, 77, 88, 95, 99, 103, 107, 112, 119, 125, 131, 135, 139,
                        58, 45, 48, 56, 66, 76, 87, 96, 103, 109, 114, 119, 124, 132, 139, 146, 151, 154,
                        60, 49, 52, 66, 75, 84, 97, 107, 113, 119, 125, 132, 139, 147, 156, 165, 170, 172,
                        62, 54, 56, 71, 82, 93, 108, 117, 125, 131, 139, 146, 155, 165, 174, 182, 185, 188,
                        64, 58, 60, 76, 90, 102, 116, 128, 138, 145, 152, 162, 171, 181, 190, 196, 199, 203,
                        68, 60, 69, 87, 101, 111, 125, 137, 149, 159, 169, 179, 188, 197, 204, 208, 212, 214,
                        72, 60, 77, 95, 106, 118, 132, 145, 157, 169, 180, 190, 200, 207, 212, 216, 218, 219,
                        76, 60, 82, 99, 111, 124, 137, 150, 163, 174, 187, 198, 207, 213, 217, 219, 220, 220,
                        80, 60, 84, 102, 114, 128, 141, 155, 168, 180, 192, 203, 212, 218, 220, 220, 220, 220,
                        84, 60, 87, 104, 118, 131, 144, 157, 172, 184, 196, 206, 215, 219, 220, 220, 220, 220,
                        88, 60, 90, 107, 119, 133, 146, 161, 175, 187, 200, 211, 216, 220, 220, 220, 220, 220,
                        92, 60, 90, 107, 120, 135, 148, 162, 177, 190, 202, 213, 217, 220, 220, 220, 220, 220,
                        94, 60, 90, 107, 120, 135, 149, 163, 179, 192, 204, 213, 217, 220, 220, 220, 220, 220,
                        96, 60, 90, 108, 122, 135, 149, 163, 179, 193, 205, 213, 218, 220, 220, 220, 220, 220,
                        98, 60, 90, 108, 123, 136, 150, 163, 181, 194, 205, 213, 218, 220, 220, 220, 220, 220,
                        100, 60, 90, 108, 123, 137, 150, 164, 181, 195, 206, 214, 219, 220, 220, 220, 220, 220,
                        104, 60, 90, 109, 124, 137, 150, 164, 181, 196, 207, 214, 220, 220, 220, 220, 220, 220,
                        108, 60, 90, 109, 124, 137, 151, 165, 182, 196, 207, 215, 220, 220, 220, 220, 220, 220,
                        112, 60, 90, 109, 124, 137, 151, 165, 182, 197, 208, 216, 220, 220, 220, 220, 220, 220,
                        0
                    }
                },
            { 0x416C8, new byte[]
                {
                    50, 50, 50, 50, 51, 52, 53, 54, 54, 54, 55, 57, 59, 61, 59, 57, 57, 57, 56, 56, 56,
                    40, 50, 50, 50, 50, 51, 52, 53, 54, 54, 54, 55, 57, 59, 61, 59, 57, 57, 57, 56, 56, 56,
                    42, 50, 50, 50, 50, 51, 52, 53, 54, 54, 54, 55, 57, 59, 61, 59, 57, 57, 57, 56, 56, 56,
                    44, 50, 50, 50, 51, 51, 52, 53, 54, 54, 54, 55, 58, 61, 64, 62, 60, 60, 60, 56, 56, 56,
                    46, 50, 50, 50, 51, 51, 53, 54, 56, 57, 58, 59, 61, 65, 68, 66, 65, 65, 65, 63, 63, 63,
                    48, 50, 50, 51, 52, 52, 55, 56, 58, 59, 61, 63, 65, 69, 72, 70, 69, 69, 69, 68, 68, 68,
                    50, 51, 51, 52, 53, 54, 57, 59, 61, 61, 64, 67, 73, 76, 81, 81, 85, 85, 85, 83, 83, 74,
                    52, 51, 52, 53, 55, 57, 60, 63, 66, 66, 69, 74, 78, 84, 91, 100, 98, 98, 98, 97, 94, 85,
                    54, 52, 53, 55, 57, 59, 63, 81, 84, 85, 90, 98, 105, 110, 122, 135, 127, 127, 127, 119, 118, 108,
                    56, 53, 54, 56, 59, 60, 66, 85, 90, 92, 108, 108, 117, 120, 133, 151, 135, 135, 135, 122, 122, 113,
                    58, 54, 55, 59, 64, 66, 71, 91, 98, 100, 108, 113, 125, 132, 145, 154, 141, 141, 141, 130, 130, 116,
                    60, 55, 57, 62, 68, 71, 76, 99, 105, 107, 114, 120, 133, 145, 155, 156, 146, 146, 146, 139, 134, 118,
                    62, 56, 58, 64, 72, 77, 81, 106, 111, 114, 122, 130, 143, 155, 167, 163, 146, 146, 146, 143, 138, 120,
                    64, 58, 59, 67, 75, 82, 87, 113, 120, 122, 130, 139, 151, 166, 180, 167, 147, 148, 148, 146, 140, 126,
                    68, 62, 64, 73, 81, 91, 97, 130, 135, 140, 149, 163, 175, 191, 193, 166, 154, 154, 154, 148, 142, 132,
                    72, 66, 68, 79, 89, 98, 110, 145, 153, 155, 167, 181, 203, 203, 195, 171, 159, 159, 159, 150, 145, 138,
                    76, 68, 73, 93, 99, 109, 124, 163, 172, 177, 189, 202, 218, 205, 203, 175, 171, 162, 160, 153, 146, 139,
                    80, 62, 73, 98, 109, 115, 135, 172, 187, 195, 204, 211, 223, 206, 205, 177, 179, 166, 163, 154, 146, 139,
                    84, 62, 73, 103, 114, 122, 144, 180, 194, 204, 214, 223, 223, 219, 205, 182, 183, 172, 163, 154, 146, 139,
                    88, 62, 73, 109, 122, 132, 150, 203, 212, 211, 219, 223, 222, 219, 205, 187, 184, 174, 163, 154, 146, 139,
                    92, 62, 73, 109, 131, 145, 159, 204, 214, 216, 220, 220, 220, 218, 206, 205, 204, 203, 201, 200, 198, 197,
                    94, 62, 73, 109, 135, 149, 162, 206, 215, 218, 220, 220, 220, 218, 206, 205, 204, 203, 201, 200, 198, 197,
                    96, 62, 73, 109, 138, 152, 165, 210, 216, 219, 220, 220, 220, 218, 206, 205, 204, 203, 201, 200, 198, 197,
                    98, 62, 73, 109, 140, 155, 167, 212, 218, 220, 220, 220, 220, 218, 206, 205, 204, 203, 201, 200, 198, 197,
                    100, 62, 73, 109, 142, 157, 170, 214, 219, 220, 220, 220, 220, 218, 206, 205, 204, 203, 201, 200, 198, 197,
                    104, 62, 73, 109, 142, 159, 172, 216, 220, 220, 220, 220, 220, 218, 206, 205, 204, 203, 201, 200, 198, 197,
                    108, 62, 73, 109, 142, 160, 174, 216, 220, 220, 220, 220, 220, 218, 206, 205, 204, 203, 201, 200, 198, 197,
                    112, 62, 73, 109, 142, 160, 174, 216, 220, 220, 220, 220, 220, 218, 206, 205, 204, 203, 201, 200, 198, 197,
                    0
                }
            },
            { 0x41BC0, new byte[]
                {
                    55, 55, 56, 58, 63, 70, 73, 78, 78, 79, 80, 81, 83, 83, 85, 62, 62, 62, 61, 61, 61,
                    40, 55, 55, 56, 58, 63, 70, 73, 78, 78, 79, 80, 81, 83, 83, 85, 62, 62, 62, 61, 61, 61,
                    42, 55, 55, 56, 58, 63, 70, 73, 78, 78, 79, 80, 81, 83, 83, 85, 62, 62, 62, 61, 61, 61,
                    44, 55, 55, 56, 58, 63, 70, 73, 78, 78, 79, 80, 81, 83, 83, 85, 65, 65, 65, 61, 61, 61,
                    46, 55, 55, 56, 58, 61, 66, 68, 72, 73, 75, 77, 79, 81, 84, 87, 70, 70, 70, 68, 68, 68,
                    48, 55, 55, 57, 58, 60, 62, 63, 66, 68, 71, 73, 76, 80, 84, 89, 74, 74, 74, 73, 73, 73,
                    50, 56, 56, 58, 60, 62, 65, 68, 70, 73, 77, 78, 83, 87, 92, 99, 90, 90, 90, 88, 88, 79,
                    52, 56, 57, 59, 63, 65, 68, 72, 75, 77, 82, 84, 89, 94, 100, 110, 103, 103, 103, 102, 99, 90,
                    54, 57, 57, 61, 64, 68, 72, 76, 80, 82, 88, 93, 98, 104, 110, 122, 111, 111, 111, 104, 103, 95,
                    56, 58, 58, 63, 66, 70, 76, 98, 103, 103, 111, 123, 130, 138, 145, 162, 142, 142, 142, 127, 127, 119,
                    58, 59, 59, 65, 71, 75, 80, 102, 109, 109, 118, 127, 140, 148, 159, 169, 147, 147, 147, 135, 135, 122,
                    60, 60, 60, 67, 75, 79, 84, 107, 117, 114, 124, 133, 149, 159, 172, 174, 151, 151, 151, 145, 141, 124,
                    62, 61, 63, 71, 79, 85, 90, 116, 123, 120, 131, 143, 158, 167, 183, 179, 151, 151, 151, 149, 143, 126,
                    64, 63, 65, 75, 83, 91, 96, 124, 129, 127, 139, 151, 167, 175, 194, 183, 153, 154, 154, 151, 146, 132,
                    68, 67, 67, 83, 94, 102, 110, 142, 145, 142, 154, 172, 188, 205, 210, 183, 160, 160, 160, 154, 148, 139,
                    72, 71, 73, 83, 105, 116, 125, 164, 166, 163, 182, 194, 214, 214, 211, 183, 165, 165, 165, 156, 150, 143,
                    76, 73, 78, 98, 115, 128, 139, 182, 189, 186, 196, 214, 227, 214, 211, 188, 177, 167, 166, 159, 151, 145,
                    80, 67, 78, 103, 116, 137, 149, 187, 205, 205, 216, 222, 227, 215, 211, 188, 184, 172, 170, 160, 151, 145,
                    84, 67, 78, 108, 119, 137, 160, 197, 205, 216, 227, 227, 227, 224, 211, 188, 189, 179, 171, 160, 151, 145,
                    88, 67, 78, 114, 127, 137, 160, 210, 220, 220, 227, 227, 227, 224, 211, 193, 190, 181, 171, 160, 151, 145,
                    92, 67, 78, 114, 136, 150, 164, 210, 220, 223, 227, 227, 227, 224, 212, 205, 204, 203, 201, 200, 198, 197,
                    94, 67, 78, 114, 140, 154, 167, 212, 222, 224, 227, 227, 227, 224, 212, 205, 204, 203, 201, 200, 198, 197,
                    96, 67, 78, 114, 143, 157, 170, 215, 223, 226, 227, 227, 227, 224, 212, 205, 204, 203, 201, 200, 198, 197,
                    98, 67, 78, 114, 145, 160, 172, 218, 224, 227, 227, 227, 227, 224, 212, 205, 204, 203, 201, 200, 198, 197,
                    100, 67, 78, 114, 147, 162, 175, 220, 226, 227, 227, 227, 227, 224, 212, 205, 204, 203, 201, 200, 198, 197,
                    104, 67, 78, 114, 147, 164, 177, 223, 227, 227, 227, 227, 227, 224, 212, 205, 204, 203, 201, 200, 198, 197,
                    108, 67, 78, 114, 147, 165, 179, 223, 227, 227, 227, 227, 227, 224, 212, 205, 204, 203, 201, 200, 198, 197,
                    112, 67, 78, 114, 147, 165, 179, 223, 227, 227, 227, 227, 227, 224, 212, 205, 204, 203, 201, 200, 198, 197,
                    0
                }
            },
            { 0x421F8, new byte[]
                    {
                        0x3F, 0x7E
                    }
                },
            { 0x42224, new byte[]
                    {
                        0x4C, 0x19, 0x01, 0x43, 0x01, 0x43, 0x01, 0x43, 0x01, 0x43, 0x01, 0x43, 0x00, 0x44, 0x00, 0x44, 0x00, 0x44, 0x82, 0x44, 0x82, 0x44, 0x02, 0x42, 0x02, 0x3D, 0x00, 0x39, 0x00, 0x34, 0x82, 0x30, 0x80, 0x2A, 0x01, 0x27, 0x81, 0x24, 0x81, 0x24
                    }
                },
            { 0x422A8, new byte[]
                {
                    160, 160, 160, 160, 160, 160, 150, 140, 126, 110, 92, 80, 80, 80, 70, 60, 60, 60, 60, 60, 51, 40,
                    160, 160, 160, 160, 160, 160, 150, 140, 126, 110, 92, 80, 80, 80, 70, 70, 70, 70, 70, 60, 51, 42,
                    160, 160, 160, 160, 160, 160, 150, 140, 126, 110, 92, 80, 80, 80, 80, 80, 80, 80, 70, 60, 51, 44,
                    160, 160, 160, 160, 160, 160, 150, 140, 126, 110, 92, 80, 80, 80, 80, 80, 80, 80, 70, 60, 51, 46,
                    160, 160, 160, 160, 160, 160, 150, 140, 126, 110, 92, 80, 80, 80, 80, 80, 80, 80, 70, 60, 51, 48,
                    160, 160, 160, 160, 160, 160, 150, 140, 126, 110, 92, 80, 80, 80, 80, 80, 80, 80, 70, 60, 51, 50,
                    160, 160, 160, 160, 156, 150, 138, 126, 118, 110, 92, 80, 80, 80, 80, 80, 80, 80, 70, 60, 51, 52,
                    160, 160, 160, 160, 152, 140, 100, 100, 100, 100, 84, 84, 84, 88, 94, 94, 87, 80, 70, 60, 51, 54,
                    160, 160, 160, 158, 146, 136, 100, 87, 87, 87, 87, 87, 87, 93, 97, 94, 87, 80, 70, 60, 51, 56,
                    156, 156, 156, 152, 142, 130, 100, 90, 90, 90, 90, 90, 91, 96, 100, 92, 86, 80, 70, 60, 51, 58,
                    156, 156, 156, 146, 138, 124, 100, 97, 95, 95, 95, 95, 95, 102, 102, 90, 85, 80, 70, 60, 51, 60,
                    156, 156, 156, 140, 138, 124, 110, 105, 100, 100, 100, 100, 100, 106, 103, 89, 80, 76, 70, 65, 51, 62,
                    159, 159, 156, 140, 138, 125, 114, 109, 100, 100, 116, 117, 120, 129, 119, 99, 93, 88, 77, 69, 62, 64,
                    170, 170, 164, 156, 145, 131, 121, 112, 102, 102, 118, 118, 123, 133, 116, 95, 92, 86, 74, 61, 62, 68,
                    180, 180, 170, 160, 150, 135, 128, 115, 106, 104, 120, 125, 135, 136, 100, 90, 86, 76, 64, 54, 54, 72,
                    186, 186, 174, 162, 150, 139, 130, 117, 108, 106, 123, 137, 132, 123, 86, 83, 76, 63, 62, 54, 54, 76,
                    186, 186, 186, 168, 150, 142, 132, 122, 111, 110, 129, 138, 120, 119, 83, 71, 66, 57, 57, 54, 54, 80,
                    186, 186, 186, 172, 150, 143, 128, 122, 113, 110, 129, 129, 111, 101, 66, 56, 57, 53, 54, 54, 54, 84,
                    186, 186, 186, 180, 152, 138, 124, 118, 108, 107, 125, 118, 110, 91, 60, 59, 54, 55, 55, 55, 55, 88,
                    186, 186, 186, 180, 154, 133, 122, 114, 103, 97, 107, 97, 94, 76, 56, 54, 54, 55, 55, 55, 55, 92,
                    186, 186, 186, 180, 154, 124, 120, 106, 98, 85, 97, 88, 80, 62, 56, 54, 55, 55, 55, 55, 55, 94,
                    186, 186, 186, 180, 154, 124, 116, 104, 96, 85, 92, 85, 78, 59, 57, 55, 55, 55, 55, 55, 55, 96,
                    186, 186, 186, 180, 154, 124, 113, 102, 91, 80, 88, 80, 78, 59, 57, 55, 55, 55, 55, 55, 55, 98,
                    186, 186, 186, 180, 154, 124, 109, 95, 85, 76, 86, 81, 74, 59, 57, 55, 55, 55, 55, 55, 55, 100,
                    186, 186, 186, 180, 154, 124, 107, 91, 82, 72, 82, 81, 74, 59, 57, 55, 55, 55, 55, 55, 55, 104,
                    186, 186, 186, 180, 154, 124, 107, 91, 82, 72, 82, 81, 74, 59, 57, 55, 55, 55, 55, 55, 55, 108,
                    186, 186, 186, 180, 154, 124, 107, 91, 82, 72, 82, 81, 75, 59, 57, 55, 55, 55, 55, 55, 55, 112,
                    186, 186, 186, 180, 154, 124, 107, 91, 82, 72, 83, 81, 75, 59, 57, 55, 55, 55, 55, 55, 55, 0
                }
            },
            { 0x42528, new byte[]
                {
                    180, 180, 180, 180, 180, 180, 180, 180, 170, 160, 150, 140, 132, 128, 122, 100, 87, 80, 70, 60, 51, 40,
                    180, 180, 180, 180, 180, 180, 180, 180, 170, 160, 150, 140, 132, 128, 122, 100, 87, 80, 70, 60, 51, 42,
                    180, 180, 180, 180, 180, 180, 180, 180, 170, 160, 150, 140, 132, 128, 122, 100, 87, 80, 70, 60, 51, 44,
                    180, 180, 180, 180, 180, 180, 180, 180, 170, 160, 150, 140, 132, 128, 122, 100, 87, 80, 70, 60, 51, 46,
                    180, 180, 180, 180, 180, 175, 175, 175, 165, 155, 145, 140, 132, 128, 122, 100, 87, 80, 70, 60, 51, 48,
                    180, 180, 180, 180, 180, 175, 170, 170, 160, 150, 140, 140, 132, 128, 122, 100, 87, 80, 70, 60, 51, 50,
                    180, 180, 180, 180, 180, 175, 170, 165, 155, 145, 136, 136, 132, 128, 122, 100, 87, 80, 70, 60, 51, 52,
                    180, 180, 180, 180, 180, 175, 170, 165, 150, 140, 136, 136, 132, 128, 122, 100, 87, 80, 70, 60, 51, 54,
                    180, 180, 180, 180, 180, 175, 170, 165, 145, 136, 136, 136, 132, 128, 122, 97, 87, 80, 70, 60, 51, 56,
                    180, 180, 180, 180, 180, 175, 170, 160, 140, 136, 136, 136, 132, 128, 122, 93, 86, 80, 70, 60, 51, 58,
                    180, 180, 180, 180, 180, 175, 170, 160, 140, 136, 136, 136, 132, 128, 117, 91, 85, 80, 70, 60, 51, 60,
                    185, 185, 185, 185, 180, 175, 170, 176, 154, 149, 149, 149, 145, 140, 124, 97, 88, 83, 77, 71, 56, 62,
                    185, 185, 185, 185, 180, 175, 170, 176, 154, 149, 156, 157, 154, 149, 125, 99, 93, 88, 77, 69, 62, 64,
                    185, 185, 185, 185, 180, 175, 170, 176, 154, 149, 157, 158, 154, 147, 119, 95, 92, 86, 74, 61, 62, 68,
                    185, 185, 185, 185, 180, 175, 170, 176, 154, 149, 157, 158, 154, 142, 101, 90, 86, 76, 64, 54, 54, 72,
                    186, 186, 185, 185, 180, 175, 170, 176, 154, 149, 158, 159, 144, 124, 87, 83, 76, 63, 62, 54, 54, 76,
                    186, 186, 186, 185, 180, 175, 170, 176, 154, 149, 158, 136, 124, 97, 73, 71, 66, 57, 57, 54, 54, 80,
                    186, 186, 186, 180, 170, 170, 162, 173, 154, 149, 145, 127, 111, 90, 63, 59, 59, 55, 55, 55, 55, 84,
                    186, 186, 186, 180, 160, 160, 150, 158, 140, 128, 121, 102, 85, 91, 60, 59, 54, 55, 55, 55, 55, 88,
                    186, 186, 186, 180, 154, 142, 138, 143, 121, 107, 102, 88, 78, 76, 56, 54, 54, 55, 55, 55, 55, 92,
                    186, 186, 186, 180, 154, 124, 120, 116, 107, 93, 97, 88, 78, 62, 56, 54, 55, 55, 55, 55, 55, 94,
                    186, 186, 186, 180, 154, 124, 116, 114, 105, 93, 92, 85, 76, 59, 57, 55, 55, 55, 55, 55, 55, 96,
                    186, 186, 186, 180, 154, 124, 113, 112, 100, 88, 88, 80, 76, 59, 57, 55, 55, 55, 55, 55, 55, 98,
                    186, 186, 186, 180, 154, 124, 109, 104, 93, 83, 86, 81, 72, 59, 57, 55, 55, 55, 55, 55, 55, 100,
                    186, 186, 186, 180, 154, 124, 107, 100, 90, 79, 82, 81, 72, 59, 57, 55, 55, 55, 55, 55, 55, 104,
                    186, 186, 186, 180, 154, 124, 107, 100, 90, 79, 82, 81, 72, 59, 57, 55, 55, 55, 55, 55, 55, 108,
                    186, 186, 186, 180, 154, 124, 107, 100, 90, 79, 82, 81, 72, 59, 57, 55, 55, 55, 55, 55, 55, 112,
                    186, 186, 186, 180, 154, 124, 107, 100, 90, 79, 83, 81, 73, 59, 57, 55, 55, 55, 55, 55, 55, 0
                }
            },

            };

            // เขียนข้อมูลใน patchBytesDict ลงในไฟล์ตามตำแหน่ง
            foreach (var entry in patchBytesDict)
            {
                int offset = entry.Key;
                byte[] patchBytes = entry.Value;

                for (int i = 0; i < patchBytes.Length; i++)
                {
                    currentFileBytes[offset + i] = patchBytes[i];
                }
            }

            File.WriteAllBytes(modifiedFilePath, currentFileBytes);

            MessageBox.Show("แก้ไขไฟล์สำเร็จ", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void BtnSaveFile_Click(object sender, EventArgs e)
        {
            if (currentFileBytes == null)
            {
                MessageBox.Show("ยังไม่ได้เปิดไฟล์", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Binary files (*.bin)|*.bin|All files (*.*)|*.*";
                saveFileDialog.FileName = "modified.bin";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        File.WriteAllBytes(saveFileDialog.FileName, currentFileBytes);
                        MessageBox.Show("บันทึกไฟล์สำเร็จ", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"เกิดข้อผิดพลาด: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(800, 600);
            this.Name = "Form1";
            this.Text = "Hex Viewer";
            this.Load += new EventHandler(Form1_Load);
            this.ResumeLayout(false);
        }
    }
}
