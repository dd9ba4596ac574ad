using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmPropertyCoZwSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            TabOptions = new TabPage { Name = "TabOptions" };
            TabFilters = new TabPage { Name = "TabFilters" };
            LblLogin = new UILabel { Name = "LblLogin", Location = new Point(10, 10), Size = new Size(200, 20) };
            LblUsername = new UILabel { Name = "LblUsername", Location = new Point(20, 40), Size = new Size(120, 20) };
            Username = new UITextBox { Name = "Username", Location = new Point(150, 37), Size = new Size(220, 23) };
            LblPassword = new UILabel { Name = "LblPassword", Location = new Point(20, 70), Size = new Size(120, 20) };
            Password = new UITextBox { Name = "Password", Location = new Point(150, 67), Size = new Size(220, 23), PasswordChar = '*' };
            LblOptions = new UILabel { Name = "LblOptions", Location = new Point(10, 105), Size = new Size(200, 20) };
            LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Location = new Point(20, 135), Size = new Size(120, 20), Text = "Phone format" };
            PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(150, 132), Size = new Size(220, 23), DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.AddRange(new object[] { "+263XXXXXXXXX", "0XXXXXXXXX" });
            LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Location = new Point(20, 165), Size = new Size(120, 20), Text = "Phone initial" };
            FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(150, 162), Size = new Size(220, 23) };
            FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(150, 190), Size = new Size(420, 20) };
            IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(20, 215), Size = new Size(350, 24) };
            LblInterval = new UILabel { Name = "LblInterval", Location = new Point(10, 250), Size = new Size(200, 20) };
            LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(20, 280), Size = new Size(120, 20) };
            IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(150, 277), Size = new Size(50, 23) };
            uiLabel11 = new UILabel { Name = "uiLabel11", Location = new Point(205, 280), Size = new Size(15, 20), Text = "-" };
            IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(225, 277), Size = new Size(50, 23) };
            LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(285, 280), Size = new Size(100, 20) };
            LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(20, 310), Size = new Size(120, 20) };
            IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(150, 307), Size = new Size(50, 23) };
            uiLabel7 = new UILabel { Name = "uiLabel7", Location = new Point(205, 310), Size = new Size(15, 20), Text = "-" };
            IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(225, 307), Size = new Size(50, 23) };
            LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(285, 310), Size = new Size(100, 20) };
            LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(20, 340), Size = new Size(120, 20) };
            IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(150, 337), Size = new Size(50, 23) };
            uiLabel1 = new UILabel { Name = "uiLabel1", Location = new Point(205, 340), Size = new Size(15, 20), Text = "-" };
            IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(225, 337), Size = new Size(50, 23) };
            LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(285, 340), Size = new Size(100, 20) };
            BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(20, 380), Size = new Size(150, 30) };
            LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(10, 10), Size = new Size(200, 20) };
            FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(10, 35), Size = new Size(560, 360), Multiline = true, ScrollBars = ScrollBars.Vertical };

            TabOptions.Controls.AddRange(new Control[] {
                LblLogin, LblUsername, Username, LblPassword, Password,
                LblOptions, LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, IsSaveOnlyHasPhone,
                LblInterval, LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
            Tab1.TabPages.AddRange(new TabPage[] { TabOptions, TabFilters });

            ClientSize = new Size(600, 460);
            Controls.Add(Tab1);
            Name = "FrmPropertyCoZwSetting";

            Load += FrmPropertyCoZwSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}
