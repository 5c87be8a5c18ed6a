/*
 * Provides the editing window for one configuration object, shown as a fixed tree of categories.
 * MainTree_Load builds the tree and stores a TreeEnum value in each node's Tag. A double-click, or
 * Enter on the selected node, casts that Tag back to TreeEnum. A switch then opens the matching
 * modal dialog, hands it m_SolmeTecConfig and, when the dialog returns OK, takes its Config back
 * and sets IsModified. The IsModified and FileName setters both rebuild the window caption through
 * SetTextWindow, and FormClosing asks for confirmation while unsaved changes remain.
 */
namespace QuasaVan {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Editor window for one open configuration document. The tree built in MainTree_Load is the
    /// only route to the settings dialogs shown here, and m_SolmeTecConfig is replaced each time one
    /// of them returns OK.
    /// </summary>
    public class MainTree : Form {
        /// <summary>
        /// Holds the tree icons; Load picks them by position, so the 15 on the device node is the
        /// image registered last under the key "device.png" in InitializeComponent, and reordering
        /// that list would shift the icon of every node.
        /// </summary>
        private ImageList imageListTree;

        /// <summary>
        /// Container created in InitializeComponent that owns imageListTree; Dispose releases the
        /// image list through this field.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Fills the whole client area; its MouseDoubleClick and KeyDown handlers, wired in
        /// InitializeComponent, are the two places that open the settings dialogs.
        /// </summary>
        private TreeView treeView;

        /// <summary>
        /// Root node; Load adds every other node beneath it and expands only this one, so its
        /// direct children show while their own children stay collapsed.
        /// </summary>
        private TreeNode tn000;
        /// <summary>
        /// Leaf for the device settings, tagged TreeEnum.Device and handled by both dispatch
        /// switches.
        /// </summary>
        private TreeNode tn010;

        /// <summary>
        /// Personalisation group node and its three leaves for users, groups and predefined SMS
        /// texts; only the leaves have dialog cases, so activating the group node opens nothing.
        /// </summary>
        private TreeNode tn100, tn101, tn102, tn103;

        /// <summary>
        /// Events group with three sub-groups (keys, inputs, control SMS) plus tn340 as a direct
        /// leaf; the sub-group nodes carry tags that no switch case matches.
        /// </summary>
        private TreeNode tn300,
            tn310, tn311, tn312, tn313, tn314,
            tn320, tn321, tn322, tn323, tn324,
            tn330, tn331, tn332, tn333, tn334, tn335, tn336,
            tn340;

        /// <summary>
        /// Outputs group and its four leaves: tn401 for the horn and tn402 to tn404 for the three
        /// numbered outputs.
        /// </summary>
        private TreeNode tn400,
            tn401, tn402, tn403, tn404;

        /// <summary>
        /// Configuration being edited; it stays null until a non-null value arrives through
        /// SmsConfig, each dialog receives this reference, and after OK the field is replaced by
        /// whatever the dialog's Config returns.
        /// </summary>
        private SolmeTecConfig m_SolmeTecConfig;

        /// <summary>
        /// Unsaved-changes flag; set true after any dialog returns OK, read by FormClosing and
        /// shown as the trailing " *" in the caption; nothing in this class sets it back to false,
        /// that is left to callers of IsModified.
        /// </summary>
        private bool m_IsModified;
        /// <summary>
        /// Starts at the application's startup folder; this class only stores it and returns it
        /// through PathToFile, never reading it itself.
        /// </summary>
        private string m_PathToFile;
        /// <summary>
        /// Empty until FileName is assigned; the FileName setter, not this initial value, is what
        /// updates the caption.
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// Writes the fields directly instead of through IsModified and FileName, so SetTextWindow
        /// does not run here and the caption keeps the "Dokument" text that InitializeComponent
        /// sets.
        /// </summary>
        public MainTree() {
            m_IsModified = false;
            m_PathToFile = Application.StartupPath;
            m_FileName = "";
            //
            // OBSŁUGA ZDARZEŃ
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs once on the form's Load event and builds the whole tree in code; the node fields
        /// are filled here, so they are null before Load has run.
        /// </summary>
        private void MainTree_Load(object sender, EventArgs e) {
            //
            // DRZEWO OPCJI
            //
            tn000 = treeView.Nodes.Add("000", "QuasaVan", 0, 0);
            // Tags are stored as int and cast back to TreeEnum by both handlers; a node whose tag
            // matches no case in their switches, such as this root, opens no dialog.
            tn000.Tag = (int)TreeEnum.Root;

            // Add(key, text, image, selectedImage) makes "010" the node's Name, but dispatch
            // ignores names and relies on Tag alone; equal image and selected-image indices keep
            // the icon unchanged when the node is selected.
            tn010 = tn000.Nodes.Add("010", "Sterownik", 15, 15);
            tn010.Tag = (int)TreeEnum.Device;

            // Group nodes such as this one only organise the tree; their tags (here Personalize)
            // have no dialog case.
            tn100 = tn000.Nodes.Add("100", "Personalizacja", 12, 12);
            tn100.Tag = (int)TreeEnum.Personalize;
            // Users leaf; TreeEnum.User opens DlgUsers with the whole configuration and no extra
            // selector.
            tn101 = tn100.Nodes.Add("101", "Użytkownicy", 1, 1);
            tn101.Tag = (int)TreeEnum.User;
            tn102 = tn100.Nodes.Add("102", "Grupy", 10, 10);
            tn102.Tag = (int)TreeEnum.Group;
            // Predefined SMS leaf, tagged TreeEnum.Sms, which is a different value from the Sms1
            // to Sms6 tags of the control SMS leaves below.
            tn103 = tn100.Nodes.Add("103", "SMS-y zdefiniowane", 3, 3);
            tn103.Tag = (int)TreeEnum.Sms;

            tn300 = tn000.Nodes.Add("300", "Zdarzenia", 2, 2);
            tn300.Tag = (int)TreeEnum.Events;
            // Keys group; its four children share icon 5 ("keys.png") and differ only in their
            // tags.
            tn310 = tn300.Nodes.Add("310", "Przyciski", 5, 5);
            tn310.Tag = (int)TreeEnum.Keys;
            // Tag KeyA later becomes KeyEnum.PA in the dialog; B, C and D follow the same pattern.
            tn311 = tn310.Nodes.Add("311", "Przycisk A", 5, 5);
            tn311.Tag = (int)TreeEnum.KeyA;
            tn312 = tn310.Nodes.Add("312", "Przycisk B", 5, 5);
            tn312.Tag = (int)TreeEnum.KeyB;
            tn313 = tn310.Nodes.Add("313", "Przycisk C", 5, 5);
            tn313.Tag = (int)TreeEnum.KeyC;
            tn314 = tn310.Nodes.Add("314", "Przycisk D", 5, 5);
            tn314.Tag = (int)TreeEnum.KeyD;

            // Inputs group; its leaves Input1 to Input4 map one-to-one onto InputEnum.Inp1 to Inp4
            // in the handlers.
            tn320 = tn300.Nodes.Add("320", "Wejścia", 4, 4);
            tn320.Tag = (int)TreeEnum.Inputs;
            tn321 = tn320.Nodes.Add("321", "Wejście 1", 4, 4);
            tn321.Tag = (int)TreeEnum.Input1;
            tn322 = tn320.Nodes.Add("322", "Wejście 2", 4, 4);
            tn322.Tag = (int)TreeEnum.Input2;
            tn323 = tn320.Nodes.Add("323", "Wejście 3", 4, 4);
            tn323.Tag = (int)TreeEnum.Input3;
            tn324 = tn320.Nodes.Add("324", "Wejście 4", 4, 4);
            tn324.Tag = (int)TreeEnum.Input4;

            // Control SMS group uses icon 11 ("ControlSms.png"), while each of its six leaves uses
            // icon 14 ("gear.png").
            tn330 = tn300.Nodes.Add("330", "SMS-y sterujące", 11, 11);
            tn330.Tag = (int)TreeEnum.SmsControl;
            tn331 = tn330.Nodes.Add("331", "SMS sterujący 1", 14, 14);
            tn331.Tag = (int)TreeEnum.Sms1;
            tn332 = tn330.Nodes.Add("332", "SMS sterujący 2", 14, 14);
            tn332.Tag = (int)TreeEnum.Sms2;
            tn333 = tn330.Nodes.Add("333", "SMS sterujący 3", 14, 14);
            tn333.Tag = (int)TreeEnum.Sms3;
            tn334 = tn330.Nodes.Add("334", "SMS sterujący 4", 14, 14);
            tn334.Tag = (int)TreeEnum.Sms4;
            tn335 = tn330.Nodes.Add("335", "SMS sterujący 5", 14, 14);
            tn335.Tag = (int)TreeEnum.Sms5;
            tn336 = tn330.Nodes.Add("336", "SMS sterujący 6", 14, 14);
            tn336.Tag = (int)TreeEnum.Sms6;

            // Direct child of the Events node, placed after the three groups; the handlers match
            // its TreeEnum.Clip tag, not the "315" key string.
            tn340 = tn300.Nodes.Add("315", "CLIP sterujący", 9, 9);
            tn340.Tag = (int)TreeEnum.Clip;

            // Outputs group; the handlers use Horn for tn401 and Out2, Out3, Out4 for the numbered
            // outputs.
            tn400 = tn000.Nodes.Add("400", "Wyjścia", 6, 6);
            tn400.Tag = (int)TreeEnum.Outputs;
            // Horn leaf; its dialog takes only Config and no output selector.
            tn401 = tn400.Nodes.Add("401", "Syrena", 7, 7);
            tn401.Tag = (int)TreeEnum.Horn;
            // Labelled "Wyjście 1" but tagged Out2, and the handlers pass OutputEnum.Out2, so the
            // first numbered output opens as Out2; "Wyjście 2" opens as Out3 and "Wyjście 3" as
            // Out4.
            tn402 = tn400.Nodes.Add("402", "Wyjście 1", 7, 7);
            tn402.Tag = (int)TreeEnum.Out2;
            tn403 = tn400.Nodes.Add("403", "Wyjście 2", 7, 7);
            tn403.Tag = (int)TreeEnum.Out3;
            tn404 = tn400.Nodes.Add("404", "Wyjście 3", 7, 7);
            tn404.Tag = (int)TreeEnum.Out4;

            //
            // ROZWIŃ, ŻEBY BYŁO WIDAĆ PODGRUPY
            //
            tn000.Expand();
        }

        /// <summary>
        /// Opens the dialog for the node under the mouse: every case assigns Config, sets any
        /// selector, shows the dialog modally and copies Config back on OK; the empty catch means
        /// any exception in this path closes it silently with no message.
        /// </summary>
        private void treeView_MouseDoubleClick(object sender, MouseEventArgs e) {
            //
            // DRZEWO: OTWARCIE WŁAŚCIWOŚCI WYBRANEGO OBIEKKTU 
            //
            try {
                // HitTest uses the click position, not the current selection; a double-click on
                // blank space gives a null Node, the Tag access throws, and the catch leaves
                // everything unchanged.
                switch ((TreeEnum)treeView.HitTest(e.Location).Node.Tag) {
                    case TreeEnum.Device:
                        // The using block disposes the dialog after ShowDialog returns, because a
                        // form shown modally is only hidden when it closes, not disposed.
                        using (DlgSolmeTecSettings dlgSolmeTecSettings = new DlgSolmeTecSettings()) {
                            // Config is assigned before ShowDialog so the current configuration is
                            // already in place when the modal dialog opens.
                            dlgSolmeTecSettings.Config = m_SolmeTecConfig;
                            // Any result other than OK, such as Cancel or closing the dialog's
                            // window, skips both assignments and leaves the configuration and the
                            // modified flag as they were.
                            if (dlgSolmeTecSettings.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgSolmeTecSettings.Config;
                                // Assigned through the property rather than the field so the
                                // caption gains " *" straight away.
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.User:
                        using (DlgUsers dlgUsers = new DlgUsers()) {
                            dlgUsers.Config = m_SolmeTecConfig;
                            if (dlgUsers.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgUsers.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Group:
                        using (DlgGroups dlgGroups = new DlgGroups()) {
                            dlgGroups.Config = m_SolmeTecConfig;
                            if (dlgGroups.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgGroups.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Sms:
                        using (DlgSms dlgSms = new DlgSms()) {
                            dlgSms.Config = m_SolmeTecConfig;
                            if (dlgSms.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgSms.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    // The four key cases share DlgKeysParam and differ only in the KeyEnum value;
                    // for example, double-clicking "Przycisk C" gives TreeEnum.KeyC and sets Key
                    // to KeyEnum.PC before the dialog opens.
                    case TreeEnum.KeyA:
                        using (DlgKeysParam dlgKeysParam = new DlgKeysParam()) {
                            dlgKeysParam.Config = m_SolmeTecConfig;
                            // Set before ShowDialog, like Config, so the dialog knows which key it
                            // is editing when it appears.
                            dlgKeysParam.Key = KeyEnum.PA;
                            if (dlgKeysParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgKeysParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.KeyB:
                        using (DlgKeysParam dlgKeysParam = new DlgKeysParam()) {
                            dlgKeysParam.Config = m_SolmeTecConfig;
                            dlgKeysParam.Key = KeyEnum.PB;
                            if (dlgKeysParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgKeysParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.KeyC:
                        using (DlgKeysParam dlgKeysParam = new DlgKeysParam()) {
                            dlgKeysParam.Config = m_SolmeTecConfig;
                            dlgKeysParam.Key = KeyEnum.PC;
                            if (dlgKeysParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgKeysParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.KeyD:
                        using (DlgKeysParam dlgKeysParam = new DlgKeysParam()) {
                            dlgKeysParam.Config = m_SolmeTecConfig;
                            dlgKeysParam.Key = KeyEnum.PD;

                            if (dlgKeysParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgKeysParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    // Input cases reuse DlgInputsParam with the Input selector; Input1 maps to
                    // InputEnum.Inp1, and so on up to Inp4.
                    case TreeEnum.Input1:
                        using (DlgInputsParam dlgInputsParam = new DlgInputsParam()) {
                            dlgInputsParam.Config = m_SolmeTecConfig;
                            dlgInputsParam.Input = InputEnum.Inp1;
                            if (dlgInputsParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgInputsParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Input2:
                        using (DlgInputsParam dlgInputsParam = new DlgInputsParam()) {
                            dlgInputsParam.Config = m_SolmeTecConfig;
                            dlgInputsParam.Input = InputEnum.Inp2;
                            if (dlgInputsParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgInputsParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Input3:
                        using (DlgInputsParam dlgInputsParam = new DlgInputsParam()) {
                            dlgInputsParam.Config = m_SolmeTecConfig;
                            dlgInputsParam.Input = InputEnum.Inp3;
                            if (dlgInputsParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgInputsParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Input4:
                        using (DlgInputsParam dlgInputsParam = new DlgInputsParam()) {
                            dlgInputsParam.Config = m_SolmeTecConfig;
                            dlgInputsParam.Input = InputEnum.Inp4;
                            if (dlgInputsParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgInputsParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    // The six control SMS cases reuse DlgSmsControlParam and pass
                    // SmsControlEnum.Sms1 to Sms6 through SmsCtrl.
                    case TreeEnum.Sms1:
                        using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                            dlgSmsCntParam.Config = m_SolmeTecConfig;
                            dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms1;
                            if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgSmsCntParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Sms2:
                        using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                            dlgSmsCntParam.Config = m_SolmeTecConfig;
                            dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms2;
                            if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgSmsCntParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Sms3:
                        using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                            dlgSmsCntParam.Config = m_SolmeTecConfig;
                            dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms3;
                            if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgSmsCntParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Sms4:
                        using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                            dlgSmsCntParam.Config = m_SolmeTecConfig;
                            dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms4;
                            if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgSmsCntParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Sms5:
                        using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                            dlgSmsCntParam.Config = m_SolmeTecConfig;
                            dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms5;
                            if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgSmsCntParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Sms6:
                        using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                            dlgSmsCntParam.Config = m_SolmeTecConfig;
                            dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms6;
                            if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgSmsCntParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    // The CLIP dialog gets no selector and works from Config alone.
                    case TreeEnum.Clip:
                        using (DlgClipParam dlgClipParam = new DlgClipParam()) {
                            dlgClipParam.Config = m_SolmeTecConfig;
                            if (dlgClipParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgClipParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    // The horn dialog likewise receives only Config.
                    case TreeEnum.Horn:
                        using (DlgHornMode dlgHornMode = new DlgHornMode()) {
                            dlgHornMode.Config = m_SolmeTecConfig;

                            if (dlgHornMode.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgHornMode.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    // Output cases reuse DlgOutputParam; the tag's Out2, Out3 or Out4 is passed
                    // unchanged as OutputEnum.Out2, Out3 or Out4.
                    case TreeEnum.Out2:
                        using (DlgOutputParam dlgOutputParam = new DlgOutputParam()) {
                            dlgOutputParam.Config = m_SolmeTecConfig;
                            dlgOutputParam.Output = OutputEnum.Out2;
                            if (dlgOutputParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgOutputParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Out3:
                        using (DlgOutputParam dlgOutputParam = new DlgOutputParam()) {
                            dlgOutputParam.Config = m_SolmeTecConfig;
                            dlgOutputParam.Output = OutputEnum.Out3;
                            if (dlgOutputParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgOutputParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                    case TreeEnum.Out4:
                        using (DlgOutputParam dlgOutputParam = new DlgOutputParam()) {
                            dlgOutputParam.Config = m_SolmeTecConfig;
                            dlgOutputParam.Output = OutputEnum.Out4;
                            if (dlgOutputParam.ShowDialog(this) == DialogResult.OK) {
                                m_SolmeTecConfig = dlgOutputParam.Config;
                                IsModified = true;
                            }
                        }
                        break;
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Keyboard counterpart of the double-click handler with the same switch, but it dispatches
        /// on the selected node; a new tree entry needs a matching case in both handlers or it
        /// works with only one input method.
        /// </summary>
        private void treeView_KeyDown(object sender, KeyEventArgs e) {
            //
            // DRZEWO: OTWARCIE WŁAŚCIWOŚCI WYBRANEGO OBIEKKTU 
            //
            try {
                // Keys.Return has the same value as Keys.Enter; every other key falls through
                // untouched, so arrow-key navigation in the tree keeps its default behaviour.
                if (e.KeyCode == Keys.Return) {
                    // SelectedNode can be null when nothing is selected; the resulting exception
                    // is swallowed by the catch below, so Enter then does nothing.
                    switch ((TreeEnum)treeView.SelectedNode.Tag) {
                        case TreeEnum.Device:
                            // Same flow as the mouse path: Config in, modal dialog, Config back
                            // and IsModified set only on OK.
                            using (DlgSolmeTecSettings dlgSolmeTecSettings = new DlgSolmeTecSettings()) {
                                dlgSolmeTecSettings.Config = m_SolmeTecConfig;
                                if (dlgSolmeTecSettings.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgSolmeTecSettings.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.User:
                            using (DlgUsers dlgUsers = new DlgUsers()) {
                                dlgUsers.Config = m_SolmeTecConfig;
                                if (dlgUsers.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgUsers.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Group:
                            using (DlgGroups dlgGroups = new DlgGroups()) {
                                dlgGroups.Config = m_SolmeTecConfig;
                                if (dlgGroups.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgGroups.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Sms:
                            using (DlgSms dlgSms = new DlgSms()) {
                                dlgSms.Config = m_SolmeTecConfig;
                                if (dlgSms.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgSms.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        // Key cases set KeyEnum.PA to PD exactly as in the double-click handler.
                        case TreeEnum.KeyA:
                            using (DlgKeysParam dlgKeysParam = new DlgKeysParam()) {
                                dlgKeysParam.Config = m_SolmeTecConfig;
                                dlgKeysParam.Key = KeyEnum.PA;
                                if (dlgKeysParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgKeysParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.KeyB:
                            using (DlgKeysParam dlgKeysParam = new DlgKeysParam()) {
                                dlgKeysParam.Config = m_SolmeTecConfig;
                                dlgKeysParam.Key = KeyEnum.PB;
                                if (dlgKeysParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgKeysParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.KeyC:
                            using (DlgKeysParam dlgKeysParam = new DlgKeysParam()) {
                                dlgKeysParam.Config = m_SolmeTecConfig;
                                dlgKeysParam.Key = KeyEnum.PC;
                                if (dlgKeysParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgKeysParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.KeyD:
                            using (DlgKeysParam dlgKeysParam = new DlgKeysParam()) {
                                dlgKeysParam.Config = m_SolmeTecConfig;
                                dlgKeysParam.Key = KeyEnum.PD;
                                if (dlgKeysParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgKeysParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        // Input cases map Input1 to Input4 onto InputEnum.Inp1 to Inp4, as in the
                        // mouse path.
                        case TreeEnum.Input1:
                            using (DlgInputsParam dlgInputsParam = new DlgInputsParam()) {
                                dlgInputsParam.Config = m_SolmeTecConfig;
                                dlgInputsParam.Input = InputEnum.Inp1;
                                if (dlgInputsParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgInputsParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Input2:
                            using (DlgInputsParam dlgInputsParam = new DlgInputsParam()) {
                                dlgInputsParam.Config = m_SolmeTecConfig;
                                dlgInputsParam.Input = InputEnum.Inp2;
                                if (dlgInputsParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgInputsParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Input3:
                            using (DlgInputsParam dlgInputsParam = new DlgInputsParam()) {
                                dlgInputsParam.Config = m_SolmeTecConfig;
                                dlgInputsParam.Input = InputEnum.Inp3;
                                if (dlgInputsParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgInputsParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Input4:
                            using (DlgInputsParam dlgInputsParam = new DlgInputsParam()) {
                                dlgInputsParam.Config = m_SolmeTecConfig;
                                dlgInputsParam.Input = InputEnum.Inp4;
                                if (dlgInputsParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgInputsParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        // Control SMS cases pass SmsControlEnum.Sms1 to Sms6, matching the
                        // double-click handler.
                        case TreeEnum.Sms1:
                            using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                                dlgSmsCntParam.Config = m_SolmeTecConfig;
                                dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms1;
                                if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgSmsCntParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Sms2:
                            using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                                dlgSmsCntParam.Config = m_SolmeTecConfig;
                                dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms2;
                                if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgSmsCntParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Sms3:
                            using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                                dlgSmsCntParam.Config = m_SolmeTecConfig;
                                dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms3;
                                if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgSmsCntParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Sms4:
                            using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                                dlgSmsCntParam.Config = m_SolmeTecConfig;
                                dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms4;
                                if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgSmsCntParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Sms5:
                            using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                                dlgSmsCntParam.Config = m_SolmeTecConfig;
                                dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms5;
                                if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgSmsCntParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Sms6:
                            using (DlgSmsControlParam dlgSmsCntParam = new DlgSmsControlParam()) {
                                dlgSmsCntParam.Config = m_SolmeTecConfig;
                                dlgSmsCntParam.SmsCtrl = SmsControlEnum.Sms6;
                                if (dlgSmsCntParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgSmsCntParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        // CLIP and horn dialogs again take only Config.
                        case TreeEnum.Clip:
                            using (DlgClipParam dlgClipParam = new DlgClipParam()) {
                                dlgClipParam.Config = m_SolmeTecConfig;
                                if (dlgClipParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgClipParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Horn:
                            using (DlgHornMode dlgHornMode = new DlgHornMode()) {
                                dlgHornMode.Config = m_SolmeTecConfig;

                                if (dlgHornMode.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgHornMode.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        // Same tag-to-output mapping as the mouse path: node "Wyjście 1" (Out2)
                        // opens with OutputEnum.Out2.
                        case TreeEnum.Out2:
                            using (DlgOutputParam dlgOutputParam = new DlgOutputParam()) {
                                dlgOutputParam.Config = m_SolmeTecConfig;
                                dlgOutputParam.Output = OutputEnum.Out2;
                                if (dlgOutputParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgOutputParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Out3:
                            using (DlgOutputParam dlgOutputParam = new DlgOutputParam()) {
                                dlgOutputParam.Config = m_SolmeTecConfig;
                                dlgOutputParam.Output = OutputEnum.Out3;
                                if (dlgOutputParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgOutputParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                        case TreeEnum.Out4:
                            using (DlgOutputParam dlgOutputParam = new DlgOutputParam()) {
                                dlgOutputParam.Config = m_SolmeTecConfig;
                                dlgOutputParam.Output = OutputEnum.Out4;
                                if (dlgOutputParam.ShowDialog(this) == DialogResult.OK) {
                                    m_SolmeTecConfig = dlgOutputParam.Config;
                                    IsModified = true;
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception) {

            }
        }

        /// <summary>
        /// Entry point for the configuration; a null assignment is ignored, so once a value is set
        /// it cannot be cleared through this property, and before the first non-null set the getter
        /// returns null.
        /// </summary>
        public SolmeTecConfig SmsConfig {
            get { return m_SolmeTecConfig; }
            // Setting a new configuration here does not touch IsModified, so loading a document
            // leaves the flag and caption as they were.
            set {
                if (value != null) {
                    m_SolmeTecConfig = value;
                }
            }
        }

        /// <summary>
        /// The setter calls SetTextWindow on every assignment, even when the value does not change,
        /// so assigning false after saving removes the " *" from the caption.
        /// </summary>
        public bool IsModified {
            get { return m_IsModified; }
            set {
                m_IsModified = value;
                SetTextWindow();
            }
        }

        /// <summary>
        /// Plain storage with no side effects; unlike FileName, changing it does not update the
        /// caption.
        /// </summary>
        public string PathToFile {
            get { return m_PathToFile; }
            set { m_PathToFile = value; }
        }

        /// <summary>
        /// Assigning a name rebuilds the caption, so "alarm.cfg" shows as "QuasaVan - alarm.cfg"
        /// plus " *" if changes are pending.
        /// </summary>
        public string FileName {
            get { return m_FileName; }
            set {
                m_FileName = value;
                SetTextWindow();
            }
        }

        private void SetTextWindow() {
            // For FileName "alarm.cfg" with unsaved changes the caption is "QuasaVan - alarm.cfg
            // *"; once IsModified is false it reads "QuasaVan - alarm.cfg". Until FileName or
            // IsModified is first assigned, the caption stays "Dokument" from InitializeComponent.
            this.Text = "QuasaVan - " + m_FileName + (m_IsModified ? " *" : "");
        }

        /// <summary>
        /// Prompts only while m_IsModified is true; an unmodified document closes with no prompt
        /// and e.Cancel left as it came in.
        /// </summary>
        private void MainTree_FormClosing(object sender, FormClosingEventArgs e) {
            if (m_IsModified) {
                // The file name is appended after two line breaks so the prompt shows which
                // document is affected; with an empty FileName the message ends after the
                // question.
                if (MessageBox.Show("Dane konfiguracyjne nie zostały zapisane!\nCzy zamknąć okno z danymi?\n\n" + FileName,
                    "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // Setting Cancel to false explicitly lets the close go ahead even if the event
                    // arrived with Cancel already set.
                    e.Cancel = false;
                }
                else {
                    // Answering No cancels the close, so the window and its unsaved configuration
                    // stay open.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Disposes the components container, and with it imageListTree, only when called with
        /// disposing true; the base call releases the form and its child controls such as treeView.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup: it loads the image strip and form icon from resources, registers
        /// image keys in the order the Load indices rely on, and wires the tree's MouseDoubleClick
        /// and KeyDown and the form's Load and FormClosing handlers; the caption starts as
        /// "Dokument".
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainTree));
            this.treeView = new System.Windows.Forms.TreeView();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.BackColor = System.Drawing.Color.White;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageListTree;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(794, 518);
            this.treeView.TabIndex = 0;
            this.treeView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDoubleClick);
            this.treeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "foldergreen.png");
            this.imageListTree.Images.SetKeyName(1, "users2.png");
            this.imageListTree.Images.SetKeyName(2, "Event.png");
            this.imageListTree.Images.SetKeyName(3, "settings.png");
            this.imageListTree.Images.SetKeyName(4, "import.png");
            this.imageListTree.Images.SetKeyName(5, "keys.png");
            this.imageListTree.Images.SetKeyName(6, "out2.png");
            this.imageListTree.Images.SetKeyName(7, "outputs.png");
            this.imageListTree.Images.SetKeyName(8, "reapet.png");
            this.imageListTree.Images.SetKeyName(9, "clip.png");
            this.imageListTree.Images.SetKeyName(10, "Group.png");
            this.imageListTree.Images.SetKeyName(11, "ControlSms.png");
            this.imageListTree.Images.SetKeyName(12, "UsersGroup.png");
            this.imageListTree.Images.SetKeyName(13, "SmsGroup.png");
            this.imageListTree.Images.SetKeyName(14, "gear.png");
            this.imageListTree.Images.SetKeyName(15, "device.png");
            // 
            // MainTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 518);
            this.Controls.Add(this.treeView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainTree";
            this.Text = "Dokument";
            this.Load += new System.EventHandler(this.MainTree_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainTree_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
