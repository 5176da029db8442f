namespace TestCAN
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing resources.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.rotaryStdBtn = new System.Windows.Forms.Button();
            this.quitBtn = new System.Windows.Forms.Button();
            this.inclineStdBtn = new System.Windows.Forms.Button();
            this.mainRevLabel = new System.Windows.Forms.Label();
            this.dincStdBtn = new System.Windows.Forms.Button();
            this.linearStdBtn = new System.Windows.Forms.Button();
            this.Can = new System.Windows.Forms.Button();
            this.bootBtn = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.specialDropdown = new System.Windows.Forms.ToolStripMenuItem();
            this.rotaryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rotaryTempMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.amAugersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.artemisMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dalnonoJZmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dalnonoHZmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dalnonoFrabaBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.priceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.JL16049menu = new System.Windows.Forms.ToolStripMenuItem();
            this.JL23037menu = new System.Windows.Forms.ToolStripMenuItem();
            this.psMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.calrivio82Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.turnLimitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ebiMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.norvolinPE18Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.norvolinRotaryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ralriliaCANopenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.linearMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.zpLinearMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.feldLinMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.millerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.calrivioLP30X = new System.Windows.Forms.ToolStripMenuItem();
            this.selnonorCANopen = new System.Windows.Forms.ToolStripMenuItem();
            this.norvolinLZ30Xmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.talrovelLZ30Xmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rpmMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.inclineMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.multiSincMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sincCalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.brirevanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.norvaDexMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CANopenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.brivariaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.calrivioSincMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.otherMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.flowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dalnonoBootMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.comBox = new System.Windows.Forms.ComboBox();
            this.refreshBtn = new System.Windows.Forms.Button();
            this.updateBtn = new System.Windows.Forms.Button();
            this.JLbtn = new System.Windows.Forms.Button();
            this.JLbox = new System.Windows.Forms.TextBox();
            this.canOpenBtn = new System.Windows.Forms.Button();
            this.canOpenSincBtn = new System.Windows.Forms.Button();
            this.calcBtn = new System.Windows.Forms.Button();
            this.simBtn = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rotaryStdBtn
            // 
            this.rotaryStdBtn.Location = new System.Drawing.Point(166, 45);
            this.rotaryStdBtn.Name = "rotaryStdBtn";
            this.rotaryStdBtn.Size = new System.Drawing.Size(95, 38);
            this.rotaryStdBtn.TabIndex = 0;
            this.rotaryStdBtn.Text = "Standard Rotary";
            this.rotaryStdBtn.UseVisualStyleBackColor = true;
            this.rotaryStdBtn.Click += new System.EventHandler(this.rotaryStdBtn_Click);
            // 
            // quitBtn
            // 
            this.quitBtn.Location = new System.Drawing.Point(438, 254);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(75, 23);
            this.quitBtn.TabIndex = 1;
            this.quitBtn.Text = "Quit";
            this.quitBtn.UseVisualStyleBackColor = true;
            this.quitBtn.Click += new System.EventHandler(this.quitBtn_Click);
            // 
            // inclineStdBtn
            // 
            this.inclineStdBtn.Location = new System.Drawing.Point(291, 45);
            this.inclineStdBtn.Name = "inclineStdBtn";
            this.inclineStdBtn.Size = new System.Drawing.Size(95, 38);
            this.inclineStdBtn.TabIndex = 2;
            this.inclineStdBtn.Text = "SINC Standard";
            this.inclineStdBtn.UseVisualStyleBackColor = true;
            this.inclineStdBtn.Click += new System.EventHandler(this.inclineStdBtn_Click);
            // 
            // mainRevLabel
            // 
            this.mainRevLabel.AutoSize = true;
            this.mainRevLabel.Location = new System.Drawing.Point(12, 264);
            this.mainRevLabel.Name = "mainRevLabel";
            this.mainRevLabel.Size = new System.Drawing.Size(72, 13);
            this.mainRevLabel.TabIndex = 4;
            this.mainRevLabel.Text = "Software Rev";
            // 
            // dincStdBtn
            // 
            this.dincStdBtn.Location = new System.Drawing.Point(291, 107);
            this.dincStdBtn.Name = "dincStdBtn";
            this.dincStdBtn.Size = new System.Drawing.Size(95, 38);
            this.dincStdBtn.TabIndex = 5;
            this.dincStdBtn.Text = "DINC Standard";
            this.dincStdBtn.UseVisualStyleBackColor = true;
            this.dincStdBtn.Click += new System.EventHandler(this.dincStdBtn_Click);
            // 
            // linearStdBtn
            // 
            this.linearStdBtn.Location = new System.Drawing.Point(166, 107);
            this.linearStdBtn.Name = "linearStdBtn";
            this.linearStdBtn.Size = new System.Drawing.Size(95, 38);
            this.linearStdBtn.TabIndex = 14;
            this.linearStdBtn.Text = "Standard Linear";
            this.linearStdBtn.UseVisualStyleBackColor = true;
            this.linearStdBtn.Click += new System.EventHandler(this.linearStdBtn_Click);
            // 
            // Can
            // 
            this.Can.Location = new System.Drawing.Point(418, 45);
            this.Can.Name = "Can";
            this.Can.Size = new System.Drawing.Size(95, 38);
            this.Can.TabIndex = 15;
            this.Can.Text = "General Can Tool";
            this.Can.UseVisualStyleBackColor = true;
            this.Can.Click += new System.EventHandler(this.Can_Click);
            // 
            // bootBtn
            // 
            this.bootBtn.Location = new System.Drawing.Point(418, 107);
            this.bootBtn.Name = "bootBtn";
            this.bootBtn.Size = new System.Drawing.Size(95, 38);
            this.bootBtn.TabIndex = 16;
            this.bootBtn.Text = "Bootloader";
            this.bootBtn.UseVisualStyleBackColor = true;
            this.bootBtn.Click += new System.EventHandler(this.bootBtn_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.specialDropdown});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(530, 24);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "mainMenuStrip";
            // 
            // specialDropdown
            // 
            this.specialDropdown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotaryMenu,
            this.linearMenu,
            this.inclineMenu,
            this.otherMenu});
            this.specialDropdown.Name = "specialDropdown";
            this.specialDropdown.Size = new System.Drawing.Size(106, 20);
            this.specialDropdown.Text = "Special Products";
            // 
            // rotaryMenu
            // 
            this.rotaryMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotaryTempMenu,
            this.amAugersMenu,
            this.artemisMenu,
            this.dalnonoJZmenu,
            this.dalnonoHZmenu,
            this.dalnonoFrabaBtn,
            this.priceMenu,
            this.JL16049menu,
            this.JL23037menu,
            this.psMenu,
            this.calrivio82Menu,
            this.turnLimitMenu,
            this.ebiMenu,
            this.norvolinPE18Menu,
            this.norvolinRotaryMenu,
            this.ralriliaCANopenMenu});
            this.rotaryMenu.Name = "rotaryMenu";
            this.rotaryMenu.Size = new System.Drawing.Size(180, 22);
            this.rotaryMenu.Text = "Rotary Encoders";
            // 
            // rotaryTempMenu
            // 
            this.rotaryTempMenu.Name = "rotaryTempMenu";
            this.rotaryTempMenu.Size = new System.Drawing.Size(269, 22);
            this.rotaryTempMenu.Text = "Rotary Encoder with Temp Sensor";
            this.rotaryTempMenu.Click += new System.EventHandler(this.tmpRotary_Click);
            // 
            // amAugersMenu
            // 
            this.amAugersMenu.Name = "amAugersMenu";
            this.amAugersMenu.Size = new System.Drawing.Size(269, 22);
            this.amAugersMenu.Text = "American Augers Zero-Power Rotary";
            this.amAugersMenu.Click += new System.EventHandler(this.americanAugers_Click);
            // 
            // artemisMenu
            // 
            this.artemisMenu.Name = "artemisMenu";
            this.artemisMenu.Size = new System.Drawing.Size(269, 22);
            this.artemisMenu.Text = "Artemis Racing Encoder (JL19011)";
            this.artemisMenu.Click += new System.EventHandler(this.artemisRacing_Click);
            // 
            // dalnonoJZmenu
            // 
            this.dalnonoJZmenu.Name = "dalnonoJZmenu";
            this.dalnonoJZmenu.Size = new System.Drawing.Size(269, 22);
            this.dalnonoJZmenu.Text = "DALNONO Zero-Power Rotary (JZ)";
            this.dalnonoJZmenu.Click += new System.EventHandler(this.dalnonoZPRotary_Click);
            // 
            // dalnonoHZmenu
            // 
            this.dalnonoHZmenu.Name = "dalnonoHZmenu";
            this.dalnonoHZmenu.Size = new System.Drawing.Size(269, 22);
            this.dalnonoHZmenu.Text = "DALNONO Zero-Power Rotary (HZ)";
            this.dalnonoHZmenu.Click += new System.EventHandler(this.dalnoNoZeroPowerRotaryHZToolStripMenuItem_Click);
            // 
            // dalnonoFrabaBtn
            // 
            this.dalnonoFrabaBtn.Name = "dalnonoFrabaBtn";
            this.dalnonoFrabaBtn.Size = new System.Drawing.Size(269, 22);
            this.dalnonoFrabaBtn.Text = "DALNONO Fraba Replacement";
            this.dalnonoFrabaBtn.Click += new System.EventHandler(this.dalnonoFrabaBtn_Click);
            // 
            // priceMenu
            // 
            this.priceMenu.Name = "priceMenu";
            this.priceMenu.Size = new System.Drawing.Size(269, 22);
            this.priceMenu.Text = "JL10004 15-bit Encoder for Price";
            this.priceMenu.Click += new System.EventHandler(this.price_Click);
            // 
            // JL16049menu
            // 
            this.JL16049menu.Name = "JL16049menu";
            this.JL16049menu.Size = new System.Drawing.Size(269, 22);
            this.JL16049menu.Text = "JL16049 Zero Power Encoder for Soltedex";
            this.JL16049menu.Click += new System.EventHandler(this.JL16049menu_Click);
            // 
            // JL23037menu
            // 
            this.JL23037menu.Name = "JL23037menu";
            this.JL23037menu.Size = new System.Drawing.Size(269, 22);
            this.JL23037menu.Text = "JL23037 Encoder for Dravevik";
            this.JL23037menu.Click += new System.EventHandler(this.JL23037menu_Click);
            // 
            // psMenu
            // 
            this.psMenu.Name = "psMenu";
            this.psMenu.Size = new System.Drawing.Size(269, 22);
            this.psMenu.Text = "Power Systems Zero-Power Rotary";
            this.psMenu.Click += new System.EventHandler(this.powerSystemsZeroPowerRotaryToolStripMenuItem_Click);
            // 
            // calrivio82Menu
            // 
            this.calrivio82Menu.Name = "calrivio82Menu";
            this.calrivio82Menu.Size = new System.Drawing.Size(269, 22);
            this.calrivio82Menu.Text = "Calrivio Zero-Power Encoder";
            this.calrivio82Menu.Click += new System.EventHandler(this.calrivio82Menu_Click);
            // 
            // turnLimitMenu
            // 
            this.turnLimitMenu.Name = "turnLimitMenu";
            this.turnLimitMenu.Size = new System.Drawing.Size(269, 22);
            this.turnLimitMenu.Text = "3-turn Encoder for Industrial Diesel";
            this.turnLimitMenu.Click += new System.EventHandler(this.turnLimitMenu_Click);
            // 
            // ebiMenu
            // 
            this.ebiMenu.Name = "ebiMenu";
            this.ebiMenu.Size = new System.Drawing.Size(269, 22);
            this.ebiMenu.Text = "EBI AR-62 Replacement Encoder";
            this.ebiMenu.Click += new System.EventHandler(this.ebiMenu_Click);
            // 
            // norvolinPE18Menu
            // 
            this.norvolinPE18Menu.Name = "norvolinPE18Menu";
            this.norvolinPE18Menu.Size = new System.Drawing.Size(269, 22);
            this.norvolinPE18Menu.Tag = "PE18";
            this.norvolinPE18Menu.Text = "CANopen PE18 for NorvoLin";
            this.norvolinPE18Menu.Click += new System.EventHandler(this.norvoLin_Click);
            // 
            // norvolinRotaryMenu
            // 
            this.norvolinRotaryMenu.Name = "norvolinRotaryMenu";
            this.norvolinRotaryMenu.Size = new System.Drawing.Size(269, 22);
            this.norvolinRotaryMenu.Tag = "HP38";
            this.norvolinRotaryMenu.Text = "CANopen HP38 for NorvoLin";
            this.norvolinRotaryMenu.Click += new System.EventHandler(this.norvoLin_Click);
            // 
            // ralriliaCANopenMenu
            // 
            this.ralriliaCANopenMenu.Name = "ralriliaCANopenMenu";
            this.ralriliaCANopenMenu.Size = new System.Drawing.Size(269, 22);
            this.ralriliaCANopenMenu.Text = "CANopen Encoder for RalriLia";
            this.ralriliaCANopenMenu.Click += new System.EventHandler(this.ralriliaCANopenMenu_Click);
            // 
            // linearMenu
            // 
            this.linearMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zpLinearMenu,
            this.feldLinMenu,
            this.millerMenu,
            this.calrivioLP30X,
            this.selnonorCANopen,
            this.norvolinLZ30Xmenu,
            this.talrovelLZ30Xmenu,
            this.rpmMenu});
            this.linearMenu.Name = "linearMenu";
            this.linearMenu.Size = new System.Drawing.Size(180, 22);
            this.linearMenu.Text = "Linear Sensors";
            // 
            // zpLinearMenu
            // 
            this.zpLinearMenu.Name = "zpLinearMenu";
            this.zpLinearMenu.Size = new System.Drawing.Size(233, 22);
            this.zpLinearMenu.Text = "Zero-Power Linear Sensor";
            this.zpLinearMenu.Click += new System.EventHandler(this.zpLinear_Click);
            // 
            // feldLinMenu
            // 
            this.feldLinMenu.Name = "feldLinMenu";
            this.feldLinMenu.Size = new System.Drawing.Size(233, 22);
            this.feldLinMenu.Text = "Dormetia Linear Replacement";
            this.feldLinMenu.Click += new System.EventHandler(this.dormetiaLinear_Click);
            // 
            // millerMenu
            // 
            this.millerMenu.Name = "millerMenu";
            this.millerMenu.Size = new System.Drawing.Size(233, 22);
            this.millerMenu.Text = "Miller";
            this.millerMenu.Click += new System.EventHandler(this.millerBtn_Click);
            // 
            // calrivioLP30X
            // 
            this.calrivioLP30X.Name = "calrivioLP30X";
            this.calrivioLP30X.Size = new System.Drawing.Size(233, 22);
            this.calrivioLP30X.Text = "Calrivio Custom LP30X";
            this.calrivioLP30X.Click += new System.EventHandler(this.calrivioLP30X_Click);
            // 
            // selnonorCANopen
            // 
            this.selnonorCANopen.Name = "selnonorCANopen";
            this.selnonorCANopen.Size = new System.Drawing.Size(233, 22);
            this.selnonorCANopen.Text = "Selnonor CANopen LZ30X";
            this.selnonorCANopen.Click += new System.EventHandler(this.selnonorCANopen_Click);
            // 
            // norvolinLZ30Xmenu
            // 
            this.norvolinLZ30Xmenu.Name = "norvolinLZ30Xmenu";
            this.norvolinLZ30Xmenu.Size = new System.Drawing.Size(233, 22);
            this.norvolinLZ30Xmenu.Tag = "LZ30X";
            this.norvolinLZ30Xmenu.Text = "NorvoLin CANopen LZ30X";
            this.norvolinLZ30Xmenu.Click += new System.EventHandler(this.norvoLin_Click);
            // 
            // talrovelLZ30Xmenu
            // 
            this.talrovelLZ30Xmenu.Name = "talrovelLZ30Xmenu";
            this.talrovelLZ30Xmenu.Size = new System.Drawing.Size(233, 22);
            this.talrovelLZ30Xmenu.Text = "Talrovel CANopen LZ30X";
            this.talrovelLZ30Xmenu.Click += new System.EventHandler(this.talrovelLZ30Xmenu_Click);
            // 
            // rpmMenu
            // 
            this.rpmMenu.Name = "rpmMenu";
            this.rpmMenu.Size = new System.Drawing.Size(233, 22);
            this.rpmMenu.Text = "RPM Sensor";
            this.rpmMenu.Click += new System.EventHandler(this.rpmMenu_Click);
            // 
            // inclineMenu
            // 
            this.inclineMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.multiSincMenu,
            this.sincCalMenu,
            this.brirevanMenu,
            this.norvaDexMenu,
            this.CANopenMenu,
            this.brivariaMenu,
            this.calrivioSincMenu});
            this.inclineMenu.Name = "inclineMenu";
            this.inclineMenu.Size = new System.Drawing.Size(180, 22);
            this.inclineMenu.Text = "Incline Sensors";
            // 
            // multiSincMenu
            // 
            this.multiSincMenu.Name = "multiSincMenu";
            this.multiSincMenu.Size = new System.Drawing.Size(232, 22);
            this.multiSincMenu.Text = "SINC Standard (Multiple)";
            this.multiSincMenu.Click += new System.EventHandler(this.inclineMultBtn_Click);
            // 
            // sincCalMenu
            // 
            this.sincCalMenu.Name = "sincCalMenu";
            this.sincCalMenu.Size = new System.Drawing.Size(232, 22);
            this.sincCalMenu.Text = "SINC with Calibration Settings";
            this.sincCalMenu.Click += new System.EventHandler(this.sincCalMenu_Click);
            // 
            // brirevanMenu
            // 
            this.brirevanMenu.Name = "brirevanMenu";
            this.brirevanMenu.Size = new System.Drawing.Size(232, 22);
            this.brirevanMenu.Text = "Brirevan";
            this.brirevanMenu.Click += new System.EventHandler(this.brirevanBtn_Click);
            // 
            // norvaDexMenu
            // 
            this.norvaDexMenu.Name = "norvaDexMenu";
            this.norvaDexMenu.Size = new System.Drawing.Size(232, 22);
            this.norvaDexMenu.Text = "NorvaDex";
            this.norvaDexMenu.Click += new System.EventHandler(this.norvaDexBtn_Click);
            // 
            // CANopenMenu
            // 
            this.CANopenMenu.Name = "CANopenMenu";
            this.CANopenMenu.Size = new System.Drawing.Size(232, 22);
            this.CANopenMenu.Text = "CANopen SINC";
            this.CANopenMenu.Click += new System.EventHandler(this.CANopenMenu_Click);
            // 
            // brivariaMenu
            // 
            this.brivariaMenu.Name = "brivariaMenu";
            this.brivariaMenu.Size = new System.Drawing.Size(232, 22);
            this.brivariaMenu.Text = "TINC (Brivaria)";
            this.brivariaMenu.Click += new System.EventHandler(this.tincBtn_Click);
            // 
            // calrivioSincMenu
            // 
            this.calrivioSincMenu.Name = "calrivioSincMenu";
            this.calrivioSincMenu.Size = new System.Drawing.Size(232, 22);
            this.calrivioSincMenu.Text = "Calrivio";
            this.calrivioSincMenu.Click += new System.EventHandler(this.calrivioBtn_Click);
            // 
            // otherMenu
            // 
            this.otherMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flowMenu,
            this.dalnonoBootMenu});
            this.otherMenu.Name = "otherMenu";
            this.otherMenu.Size = new System.Drawing.Size(180, 22);
            this.otherMenu.Text = "Other";
            // 
            // flowMenu
            // 
            this.flowMenu.Name = "flowMenu";
            this.flowMenu.Size = new System.Drawing.Size(205, 22);
            this.flowMenu.Text = "Flow Meter Tester";
            this.flowMenu.Click += new System.EventHandler(this.flowMenu_Click);
            // 
            // dalnonoBootMenu
            // 
            this.dalnonoBootMenu.Name = "dalnonoBootMenu";
            this.dalnonoBootMenu.Size = new System.Drawing.Size(205, 22);
            this.dalnonoBootMenu.Text = "Special DALNONO Bootloader";
            this.dalnonoBootMenu.Click += new System.EventHandler(this.dalnonoBootMenu_Click);
            // 
            // comBox
            // 
            this.comBox.FormattingEnabled = true;
            this.comBox.Location = new System.Drawing.Point(15, 55);
            this.comBox.Name = "comBox";
            this.comBox.Size = new System.Drawing.Size(121, 21);
            this.comBox.TabIndex = 25;
            // 
            // refreshBtn
            // 
            this.refreshBtn.Location = new System.Drawing.Point(15, 111);
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(121, 23);
            this.refreshBtn.TabIndex = 26;
            this.refreshBtn.Text = "Refresh";
            this.refreshBtn.UseVisualStyleBackColor = true;
            this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // updateBtn
            // 
            this.updateBtn.Location = new System.Drawing.Point(15, 82);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(121, 23);
            this.updateBtn.TabIndex = 27;
            this.updateBtn.Text = "Update";
            this.updateBtn.UseVisualStyleBackColor = true;
            this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
            // 
            // JLbtn
            // 
            this.JLbtn.Location = new System.Drawing.Point(154, 230);
            this.JLbtn.Name = "JLbtn";
            this.JLbtn.Size = new System.Drawing.Size(107, 23);
            this.JLbtn.TabIndex = 28;
            this.JLbtn.Text = "Search JL Number";
            this.JLbtn.UseVisualStyleBackColor = true;
            this.JLbtn.Click += new System.EventHandler(this.JLbtn_Click);
            // 
            // JLbox
            // 
            this.JLbox.Location = new System.Drawing.Point(267, 232);
            this.JLbox.Name = "JLbox";
            this.JLbox.Size = new System.Drawing.Size(100, 20);
            this.JLbox.TabIndex = 29;
            // 
            // canOpenBtn
            // 
            this.canOpenBtn.Location = new System.Drawing.Point(166, 169);
            this.canOpenBtn.Name = "canOpenBtn";
            this.canOpenBtn.Size = new System.Drawing.Size(95, 38);
            this.canOpenBtn.TabIndex = 30;
            this.canOpenBtn.Text = "CANopen Rotary/LZ30X";
            this.canOpenBtn.UseVisualStyleBackColor = true;
            this.canOpenBtn.Click += new System.EventHandler(this.canOpenBtn_Click_1);
            // 
            // canOpenSincBtn
            // 
            this.canOpenSincBtn.Location = new System.Drawing.Point(291, 169);
            this.canOpenSincBtn.Name = "canOpenSincBtn";
            this.canOpenSincBtn.Size = new System.Drawing.Size(95, 38);
            this.canOpenSincBtn.TabIndex = 31;
            this.canOpenSincBtn.Text = "CANopen SINC/SGAM";
            this.canOpenSincBtn.UseVisualStyleBackColor = true;
            this.canOpenSincBtn.Click += new System.EventHandler(this.canOpenSincBtn_Click);
            // 
            // calcBtn
            // 
            this.calcBtn.Location = new System.Drawing.Point(418, 169);
            this.calcBtn.Name = "calcBtn";
            this.calcBtn.Size = new System.Drawing.Size(95, 38);
            this.calcBtn.TabIndex = 32;
            this.calcBtn.Text = "Angle Calculator";
            this.calcBtn.UseVisualStyleBackColor = true;
            this.calcBtn.Click += new System.EventHandler(this.calcBtn_Click);
            // 
            // simBtn
            // 
            this.simBtn.Location = new System.Drawing.Point(15, 140);
            this.simBtn.Name = "simBtn";
            this.simBtn.Size = new System.Drawing.Size(121, 23);
            this.simBtn.TabIndex = 33;
            this.simBtn.Text = "Angle Simulator";
            this.simBtn.UseVisualStyleBackColor = true;
            this.simBtn.Click += new System.EventHandler(this.simBtn_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 292);
            this.Controls.Add(this.simBtn);
            this.Controls.Add(this.calcBtn);
            this.Controls.Add(this.canOpenSincBtn);
            this.Controls.Add(this.canOpenBtn);
            this.Controls.Add(this.JLbox);
            this.Controls.Add(this.JLbtn);
            this.Controls.Add(this.updateBtn);
            this.Controls.Add(this.refreshBtn);
            this.Controls.Add(this.comBox);
            this.Controls.Add(this.bootBtn);
            this.Controls.Add(this.Can);
            this.Controls.Add(this.linearStdBtn);
            this.Controls.Add(this.dincStdBtn);
            this.Controls.Add(this.mainRevLabel);
            this.Controls.Add(this.inclineStdBtn);
            this.Controls.Add(this.quitBtn);
            this.Controls.Add(this.rotaryStdBtn);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Wellara CAN Tester";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button rotaryStdBtn;
        private System.Windows.Forms.Button quitBtn;
        private System.Windows.Forms.Button inclineStdBtn;
        private System.Windows.Forms.Label mainRevLabel;
        private System.Windows.Forms.Button dincStdBtn;
        private System.Windows.Forms.Button linearStdBtn;
        private System.Windows.Forms.Button Can;
        private System.Windows.Forms.Button bootBtn;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem specialDropdown;
        private System.Windows.Forms.ComboBox comBox;
        private System.Windows.Forms.Button refreshBtn;
        private System.Windows.Forms.Button updateBtn;
        private System.Windows.Forms.ToolStripMenuItem rotaryMenu;
        private System.Windows.Forms.ToolStripMenuItem linearMenu;
        private System.Windows.Forms.ToolStripMenuItem inclineMenu;
        private System.Windows.Forms.ToolStripMenuItem otherMenu;
        private System.Windows.Forms.ToolStripMenuItem rotaryTempMenu;
        private System.Windows.Forms.ToolStripMenuItem amAugersMenu;
        private System.Windows.Forms.ToolStripMenuItem artemisMenu;
        private System.Windows.Forms.ToolStripMenuItem dalnonoJZmenu;
        private System.Windows.Forms.ToolStripMenuItem dalnonoHZmenu;
        private System.Windows.Forms.ToolStripMenuItem psMenu;
        private System.Windows.Forms.ToolStripMenuItem priceMenu;
        private System.Windows.Forms.ToolStripMenuItem zpLinearMenu;
        private System.Windows.Forms.ToolStripMenuItem feldLinMenu;
        private System.Windows.Forms.ToolStripMenuItem millerMenu;
        private System.Windows.Forms.ToolStripMenuItem calrivioLP30X;
        private System.Windows.Forms.ToolStripMenuItem multiSincMenu;
        private System.Windows.Forms.ToolStripMenuItem brirevanMenu;
        private System.Windows.Forms.ToolStripMenuItem norvaDexMenu;
        private System.Windows.Forms.ToolStripMenuItem brivariaMenu;
        private System.Windows.Forms.ToolStripMenuItem calrivioSincMenu;
        private System.Windows.Forms.ToolStripMenuItem dalnonoBootMenu;
        private System.Windows.Forms.ToolStripMenuItem selnonorCANopen;
        private System.Windows.Forms.ToolStripMenuItem CANopenMenu;
        private System.Windows.Forms.Button JLbtn;
        private System.Windows.Forms.TextBox JLbox;
        private System.Windows.Forms.ToolStripMenuItem JL16049menu;
        private System.Windows.Forms.ToolStripMenuItem JL23037menu;
        private System.Windows.Forms.ToolStripMenuItem calrivio82Menu;
        private System.Windows.Forms.ToolStripMenuItem turnLimitMenu;
        private System.Windows.Forms.ToolStripMenuItem ebiMenu;
        private System.Windows.Forms.ToolStripMenuItem norvolinPE18Menu;
        private System.Windows.Forms.ToolStripMenuItem norvolinRotaryMenu;
        private System.Windows.Forms.ToolStripMenuItem ralriliaCANopenMenu;
        private System.Windows.Forms.ToolStripMenuItem norvolinLZ30Xmenu;
        private System.Windows.Forms.ToolStripMenuItem talrovelLZ30Xmenu;
        private System.Windows.Forms.ToolStripMenuItem rpmMenu;
        private System.Windows.Forms.ToolStripMenuItem sincCalMenu;
        private System.Windows.Forms.ToolStripMenuItem dalnonoFrabaBtn;
        private System.Windows.Forms.ToolStripMenuItem flowMenu;
        private System.Windows.Forms.Button canOpenBtn;
        private System.Windows.Forms.Button canOpenSincBtn;
        private System.Windows.Forms.Button calcBtn;
        private System.Windows.Forms.Button simBtn;
    }
}
