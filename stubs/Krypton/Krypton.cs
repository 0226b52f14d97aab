// Stand-in for ComponentFactory.Krypton.Toolkit, which is not served here; written from the callers in src/.
// Plain Windows Forms controls carrying the Krypton members that src/ uses: Values, StateActive/StateCommon,
// Palette/PaletteMode, KryptonPalette and KryptonManager's global palette, check sets and header button specs.
// Controls show their text and images, keep what is set on them and apply the fonts and colours given.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Global, ProfessionalSystem, Office2010Silver, Office2010Black, Custom }
    public enum PaletteModeManager { ProfessionalSystem, Custom }
    public enum ButtonCheckState { NotCheckButton, Unchecked, Checked }
    public enum PaletteRelativeEdgeAlign { Inherit, Near }
    public enum PaletteDrawBorders { Inherit, None, All }
    public enum PaletteColorStyle { Inherit, RoundedTopLeftWhite }
    public enum LabelStyle { NormalControl, ToolTip }
    public enum KryptonLinkBehavior { AlwaysUnderline, HoverUnderline }

    // ---- palette values: each keeps what is set and tells its owner ----
    public abstract class PaletteNode
    {
        internal readonly Action Changed;
        internal PaletteNode(Action changed) { Changed = changed; }
        internal void Set<T>(ref T field, T value) { field = value; if (Changed != null) Changed(); }
    }
    public class PaletteBack : PaletteNode
    {
        Color c1, c2; PaletteColorStyle style;
        internal PaletteBack(Action n) : base(n) { }
        public Color Color1 { get { return c1; } set { Set(ref c1, value); } }
        public Color Color2 { get { return c2; } set { Set(ref c2, value); } }
        public PaletteColorStyle ColorStyle { get { return style; } set { Set(ref style, value); } }
    }
    public class PaletteBorder : PaletteNode
    {
        Color c1, c2; PaletteDrawBorders draw;
        internal PaletteBorder(Action n) : base(n) { }
        public Color Color1 { get { return c1; } set { Set(ref c1, value); } }
        public Color Color2 { get { return c2; } set { Set(ref c2, value); } }
        public PaletteDrawBorders DrawBorders { get { return draw; } set { Set(ref draw, value); } }
    }
    public class PaletteText : PaletteNode
    {
        Font font; Color c1, c2;
        internal PaletteText(Action n) : base(n) { }
        public Font Font { get { return font; } set { Set(ref font, value); } }
        public Color Color1 { get { return c1; } set { Set(ref c1, value); } }
        public Color Color2 { get { return c2; } set { Set(ref c2, value); } }
    }
    // Content of a label or header (ShortText) and of an input control (Color1 = text colour).
    public class PaletteContent : PaletteNode
    {
        Color c1;
        internal PaletteContent(Action n) : base(n) { ShortText = new PaletteText(n); }
        public PaletteText ShortText { get; private set; }
        public Color Color1 { get { return c1; } set { Set(ref c1, value); } }
    }
    public class PaletteTriple
    {
        internal PaletteTriple(Action n) { Back = new PaletteBack(n); Border = new PaletteBorder(n); Content = new PaletteContent(n); }
        public PaletteBack Back { get; private set; }
        public PaletteBorder Border { get; private set; }
        public PaletteContent Content { get; private set; }
    }
    public class PaletteComboBoxStates
    {
        internal PaletteComboBoxStates(Action n) { ComboBox = new PaletteTriple(n); }
        public PaletteTriple ComboBox { get; private set; }
    }
    public class PaletteStyle
    {
        internal PaletteStyle(Action n) { StateCommon = new PaletteTriple(n); }
        public PaletteTriple StateCommon { get; private set; }
    }
    public class PaletteHeaderStyles
    {
        internal PaletteHeaderStyles(Action n) { HeaderCommon = new PaletteStyle(n); }
        public PaletteStyle HeaderCommon { get; private set; }
    }
    public class PaletteInputControlStyles
    {
        internal PaletteInputControlStyles(Action n) { InputControlStandalone = new PaletteStyle(n); }
        public PaletteStyle InputControlStandalone { get; private set; }
    }

    public class KryptonPalette : Component
    {
        PaletteMode baseMode = PaletteMode.ProfessionalSystem;
        public KryptonPalette()
        {
            Action n = OnChanged;
            Common = new PaletteStyle(n);
            HeaderStyles = new PaletteHeaderStyles(n);
            InputControlStyles = new PaletteInputControlStyles(n);
        }
        public KryptonPalette(IContainer container) : this() { container.Add(this); }
        public PaletteMode BasePaletteMode { get { return baseMode; } set { baseMode = value; OnChanged(); } }
        public PaletteStyle Common { get; private set; }
        public PaletteHeaderStyles HeaderStyles { get; private set; }
        public PaletteInputControlStyles InputControlStyles { get; private set; }
        internal event EventHandler PalettePaint;
        void OnChanged() { if (PalettePaint != null) PalettePaint(this, EventArgs.Empty); }
    }

    // Holds the global palette; a change is applied to the Krypton controls of the open forms.
    public class KryptonManager : Component
    {
        static PaletteModeManager mode;
        static KryptonPalette palette;
        public KryptonManager() { }
        public PaletteModeManager GlobalPaletteMode { get { return mode; } set { mode = value; Refresh(); } }
        public KryptonPalette GlobalPalette
        {
            get { return palette; }
            set
            {
                if (palette != null) palette.PalettePaint -= OnGlobalPaint;
                palette = value;
                if (palette != null) palette.PalettePaint += OnGlobalPaint;
                Refresh();
            }
        }
        static void OnGlobalPaint(object sender, EventArgs e) { Refresh(); }
        // The palette a control with this mode (and own palette) draws with; null means plain system colours.
        internal static KryptonPalette Resolve(PaletteMode m, KryptonPalette own)
        {
            if (m == PaletteMode.Custom) return own;
            return m == PaletteMode.Global && mode == PaletteModeManager.Custom ? palette : null;
        }
        static void Refresh()
        {
            foreach (Form f in Application.OpenForms) Walk(f);
        }
        static void Walk(Control c)
        {
            ISkinned s = c as ISkinned;
            if (s != null) s.ApplySkin();
            foreach (Control child in c.Controls) Walk(child);
        }
    }

    internal interface ISkinned { void ApplySkin(); }

    // Applies font and colours to one control, and draws its border colour as a ring on the parent.
    internal sealed class Skin
    {
        readonly Control c;
        readonly Func<PaletteBorder> ring;
        Control parent;
        bool font, fore, back;
        internal Skin(Control c, Func<PaletteBorder> ring)
        {
            this.c = c;
            this.ring = ring;
            if (ring == null) return;
            c.ParentChanged += delegate { Hook(); };
            c.Move += delegate { Invalidate(); };
            c.Resize += delegate { Invalidate(); };
            c.VisibleChanged += delegate { Invalidate(); };
        }
        internal static Color Pick(params Color?[] cs)
        {
            foreach (Color? x in cs) if (x.HasValue && !x.Value.IsEmpty) return x.Value;
            return Color.Empty;
        }
        internal static Font Pick(params Font[] fs)
        {
            foreach (Font f in fs) if (f != null) return f;
            return null;
        }
        internal void Apply(Font f, Color foreColor, Color backColor)
        {
            if (f != null) { if (!f.Equals(c.Font)) c.Font = f; font = true; }
            else if (font) { c.ResetFont(); font = false; }
            if (!foreColor.IsEmpty) { if (c.ForeColor != foreColor) c.ForeColor = foreColor; fore = true; }
            else if (fore) { c.ResetForeColor(); fore = false; }
            if (!backColor.IsEmpty) { if (c.BackColor != backColor) c.BackColor = backColor; back = true; }
            else if (back) { c.ResetBackColor(); back = false; }
            Invalidate();
            c.Invalidate();
        }
        void Hook()
        {
            if (parent != null) parent.Paint -= PaintRing;
            parent = c.Parent;
            if (parent != null) parent.Paint += PaintRing;
        }
        Rectangle RingBounds { get { Rectangle r = c.Bounds; r.Inflate(2, 2); return r; } }
        void Invalidate() { if (ring != null && parent != null) parent.Invalidate(RingBounds); }
        void PaintRing(object sender, PaintEventArgs e)
        {
            PaletteBorder b = ring();
            if (!c.Visible || b.Color1.IsEmpty || b.DrawBorders == PaletteDrawBorders.None) return;
            Rectangle r = c.Bounds;
            r.Inflate(1, 1);
            using (Pen p = new Pen(b.Color1)) e.Graphics.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }

    // ---- values ----
    public class ContentValues
    {
        readonly Control c;
        internal ContentValues(Control c) { this.c = c; }
        public string Text { get { return c.Text; } set { c.Text = value; } }
    }
    public class HeaderValues
    {
        readonly Control c;
        string heading = "", description = "";
        Image image;
        internal HeaderValues(Control c) { this.c = c; }
        public string Heading { get { return heading; } set { heading = value ?? ""; c.Invalidate(); } }
        public string Description { get { return description; } set { description = value ?? ""; c.Invalidate(); } }
        public Image Image { get { return image; } set { image = value; c.Invalidate(); } }
    }

    // ---- forms and buttons ----
    // Takes the global palette's back colour unless the form's code has set a BackColor of its own.
    public class KryptonForm : Form, ISkinned
    {
        Color applied;
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin()
        {
            KryptonPalette p = KryptonManager.Resolve(PaletteMode.Global, null);
            Color c = p == null ? Color.Empty : p.Common.StateCommon.Back.Color1;
            if (c.IsEmpty || BackColor != (applied.IsEmpty ? DefaultBackColor : applied)) return;
            BackColor = applied = c;
        }
    }

    public class KryptonButton : Button, ISkinned
    {
        readonly Skin skin;
        public KryptonButton() { skin = new Skin(this, null); Values = new ContentValues(this); UseVisualStyleBackColor = false; }
        public ContentValues Values { get; private set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { ButtonSkin(skin, KryptonManager.Resolve(PaletteMode.Global, null), false); }
        // A button takes the palette's colours, not its parent's; a checked one is drawn darker.
        internal static void ButtonSkin(Skin skin, KryptonPalette p, bool pressed)
        {
            PaletteTriple t = p == null ? null : p.Common.StateCommon;
            Color back = Skin.Pick(t == null ? (Color?)null : t.Back.Color1, SystemColors.Control);
            skin.Apply(t == null ? null : t.Content.ShortText.Font, t == null ? Color.Empty : t.Content.ShortText.Color1,
                pressed ? ControlPaint.Dark(back, 0f) : back);
        }
    }

    // A toggle button; inside a KryptonCheckSet a click on the checked button keeps it checked.
    public class KryptonCheckButton : CheckBox, ISkinned
    {
        readonly Skin skin;
        KryptonPalette palette;
        PaletteMode mode;
        internal KryptonCheckSet CheckSet;
        public KryptonCheckButton()
        {
            skin = new Skin(this, null);
            Values = new ContentValues(this);
            Appearance = Appearance.Button;
            AutoCheck = false;
            TextAlign = ContentAlignment.MiddleCenter;
            UseVisualStyleBackColor = false;
        }
        public ContentValues Values { get; private set; }
        public PaletteMode PaletteMode { get { return mode; } set { mode = value; ((ISkinned)this).ApplySkin(); } }
        public KryptonPalette Palette
        {
            get { return palette; }
            set
            {
                if (palette != null) palette.PalettePaint -= OnPalettePaint;
                palette = value;
                if (palette != null) palette.PalettePaint += OnPalettePaint;
                ((ISkinned)this).ApplySkin();
            }
        }
        void OnPalettePaint(object sender, EventArgs e) { ((ISkinned)this).ApplySkin(); }
        protected override void OnClick(EventArgs e)
        {
            if (!(Checked && CheckSet != null)) Checked = !Checked;
            base.OnClick(e);
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        protected override void OnCheckedChanged(EventArgs e) { ((ISkinned)this).ApplySkin(); base.OnCheckedChanged(e); }
        void ISkinned.ApplySkin() { if (skin != null) KryptonButton.ButtonSkin(skin, KryptonManager.Resolve(mode, palette), Checked); }
    }

    public class CheckButtonCollection : Collection<KryptonCheckButton>
    {
        readonly KryptonCheckSet set;
        internal CheckButtonCollection(KryptonCheckSet set) { this.set = set; }
        protected override void InsertItem(int index, KryptonCheckButton item) { base.InsertItem(index, item); set.Added(item); }
        protected override void RemoveItem(int index) { set.Removed(this[index]); base.RemoveItem(index); }
        protected override void ClearItems() { foreach (KryptonCheckButton b in this) set.Removed(b); base.ClearItems(); }
    }

    // Keeps one of its check buttons checked and raises CheckedButtonChanged when that changes.
    public class KryptonCheckSet : Component, ISupportInitialize
    {
        KryptonCheckButton checkedButton;
        bool init, busy;
        public KryptonCheckSet() { CheckButtons = new CheckButtonCollection(this); }
        public KryptonCheckSet(IContainer container) : this() { container.Add(this); }
        public CheckButtonCollection CheckButtons { get; private set; }
        public event EventHandler CheckedButtonChanged;
        public KryptonCheckButton CheckedButton { get { return checkedButton; } set { Select(value); } }
        public void BeginInit() { init = true; }
        public void EndInit() { init = false; }
        internal void Added(KryptonCheckButton b)
        {
            b.CheckSet = this;
            b.CheckedChanged += OnButtonCheckedChanged;
            if (b.Checked) Select(b);
        }
        internal void Removed(KryptonCheckButton b)
        {
            b.CheckSet = null;
            b.CheckedChanged -= OnButtonCheckedChanged;
            if (b == checkedButton) Select(null);
        }
        void OnButtonCheckedChanged(object sender, EventArgs e)
        {
            if (busy) return;
            KryptonCheckButton b = (KryptonCheckButton)sender;
            if (b.Checked) Select(b);
            else if (b == checkedButton) Select(null);
        }
        void Select(KryptonCheckButton b)
        {
            busy = true;
            foreach (KryptonCheckButton x in CheckButtons) if (x != b) x.Checked = false;
            if (b != null) b.Checked = true;
            busy = false;
            if (b == checkedButton) return;
            checkedButton = b;
            if (!init && CheckedButtonChanged != null) CheckedButtonChanged(this, EventArgs.Empty);
        }
    }

    // ---- labels and check boxes ----
    public class KryptonLabel : Label, ISkinned
    {
        readonly Skin skin;
        public KryptonLabel()
        {
            skin = new Skin(this, null);
            Values = new ContentValues(this);
            StateCommon = new PaletteContent(((ISkinned)this).ApplySkin);
            AutoSize = true;
            BackColor = Color.Transparent;
        }
        public ContentValues Values { get; private set; }
        public PaletteContent StateCommon { get; private set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { TextSkin(skin, StateCommon); }
        internal static void TextSkin(Skin skin, PaletteContent own)
        {
            KryptonPalette p = KryptonManager.Resolve(PaletteMode.Global, null);
            PaletteText t = p == null ? null : p.Common.StateCommon.Content.ShortText;
            skin.Apply(Skin.Pick(own == null ? null : own.ShortText.Font, t == null ? null : t.Font),
                Skin.Pick(own == null ? (Color?)null : own.ShortText.Color1, t == null ? (Color?)null : t.Color1), Color.Empty);
        }
    }

    // LinkClicked is a plain EventHandler, as the forms wire it.
    public class KryptonLinkLabel : LinkLabel, ISkinned
    {
        readonly Skin skin;
        KryptonLinkBehavior behavior;
        public KryptonLinkLabel()
        {
            skin = new Skin(this, null);
            Values = new ContentValues(this);
            StateCommon = new PaletteContent(((ISkinned)this).ApplySkin);
            AutoSize = true;
            BackColor = Color.Transparent;
        }
        public ContentValues Values { get; private set; }
        public PaletteContent StateCommon { get; private set; }
        /// <summary>
        /// LabelStyle is only stored and never changes how this label is drawn, unlike Krypton,
        /// where it selects the palette style the label draws with.
        /// </summary>
        public LabelStyle LabelStyle { get; set; }
        public new KryptonLinkBehavior LinkBehavior
        {
            get { return behavior; }
            set
            {
                behavior = value;
                base.LinkBehavior = value == KryptonLinkBehavior.HoverUnderline
                    ? System.Windows.Forms.LinkBehavior.HoverUnderline : System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            }
        }
        public new event EventHandler LinkClicked;
        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            if (LinkClicked != null) LinkClicked(this, EventArgs.Empty);
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { KryptonLabel.TextSkin(skin, StateCommon); }
    }

    public class KryptonCheckBox : CheckBox, ISkinned
    {
        readonly Skin skin;
        public KryptonCheckBox() { skin = new Skin(this, null); Values = new ContentValues(this); AutoSize = true; BackColor = Color.Transparent; }
        public ContentValues Values { get; private set; }
        /// <summary>
        /// Stored only, as on KryptonLinkLabel. The check box text keeps the global palette's font
        /// and colour whatever style is set here, unlike Krypton, where the style picks the palette
        /// entry used.
        /// </summary>
        public LabelStyle LabelStyle { get; set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { KryptonLabel.TextSkin(skin, null); }
    }

    public class KryptonRadioButton : RadioButton, ISkinned
    {
        readonly Skin skin;
        public KryptonRadioButton() { skin = new Skin(this, null); Values = new ContentValues(this); AutoSize = true; BackColor = Color.Transparent; }
        public ContentValues Values { get; private set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { KryptonLabel.TextSkin(skin, null); }
    }

    // ---- input controls: StateActive is always in force (text colour, back colour, border ring) ----
    internal static class Input
    {
        internal static void Apply(Skin skin, PaletteTriple own)
        {
            KryptonPalette p = KryptonManager.Resolve(PaletteMode.Global, null);
            skin.Apply(p == null ? null : p.Common.StateCommon.Content.ShortText.Font, own.Content.Color1,
                Skin.Pick(own.Back.Color1, p == null ? (Color?)null : p.InputControlStyles.InputControlStandalone.StateCommon.Back.Color1));
        }
    }

    public class KryptonTextBox : TextBox, ISkinned
    {
        readonly Skin skin;
        public KryptonTextBox() { StateActive = new PaletteTriple(((ISkinned)this).ApplySkin); skin = new Skin(this, () => StateActive.Border); }
        public PaletteTriple StateActive { get; private set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { if (skin != null) Input.Apply(skin, StateActive); }
    }

    public class KryptonRichTextBox : RichTextBox, ISkinned
    {
        readonly Skin skin;
        public KryptonRichTextBox() { StateActive = new PaletteTriple(((ISkinned)this).ApplySkin); skin = new Skin(this, () => StateActive.Border); }
        public PaletteTriple StateActive { get; private set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { if (skin != null) Input.Apply(skin, StateActive); }
    }

    public class KryptonListBox : ListBox, ISkinned
    {
        readonly Skin skin;
        public KryptonListBox() { StateActive = new PaletteTriple(((ISkinned)this).ApplySkin); skin = new Skin(this, () => StateActive.Border); }
        public PaletteTriple StateActive { get; private set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { if (skin != null) Input.Apply(skin, StateActive); }
    }

    // The designer code brackets its set-up with ISupportInitialize; drawing waits until EndInit.
    public class KryptonComboBox : ComboBox, ISkinned, ISupportInitialize
    {
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        readonly Skin skin;
        public KryptonComboBox() { StateActive = new PaletteComboBoxStates(((ISkinned)this).ApplySkin); skin = new Skin(this, () => StateActive.ComboBox.Border); }
        public PaletteComboBoxStates StateActive { get; private set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { if (skin != null) Input.Apply(skin, StateActive.ComboBox); }
    }

    public class KryptonDateTimePicker : DateTimePicker, ISkinned
    {
        readonly Skin skin;
        public KryptonDateTimePicker() { StateActive = new PaletteTriple(((ISkinned)this).ApplySkin); skin = new Skin(this, () => StateActive.Border); }
        public PaletteTriple StateActive { get; private set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        void ISkinned.ApplySkin() { if (skin != null) Input.Apply(skin, StateActive); }
    }

    // ---- header with heading, description, image and button specs ----
    public class ButtonSpecAny : Component
    {
        ButtonCheckState check;
        string text = "";
        Image image;
        bool visible = true;
        internal Action Changed;
        public ButtonSpecAny() { }
        public ButtonCheckState Checked { get { return check; } set { check = value; Notify(); } }
        /// <summary>
        /// Edge is only stored. The header's layout puts every visible spec at the right edge,
        /// unlike Krypton, where Near places a button spec at the near end of the header.
        /// </summary>
        public PaletteRelativeEdgeAlign Edge { get; set; }
        public Image Image { get { return image; } set { image = value; Notify(); } }
        public string Text { get { return text; } set { text = value ?? ""; Notify(); } }
        public string UniqueName { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Notify(); } }
        public event EventHandler Click;
        internal void PerformClick() { if (Click != null) Click(this, EventArgs.Empty); }
        void Notify() { if (Changed != null) Changed(); }
    }

    public class ButtonSpecCollection : Collection<ButtonSpecAny>
    {
        readonly KryptonHeader owner;
        internal ButtonSpecCollection(KryptonHeader owner) { this.owner = owner; }
        public void AddRange(ButtonSpecAny[] specs) { foreach (ButtonSpecAny s in specs) Add(s); }
        protected override void InsertItem(int index, ButtonSpecAny item) { base.InsertItem(index, item); owner.SpecsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.SpecsChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.SpecsChanged(); }
    }

    public class KryptonHeader : Control, ISkinned
    {
        KryptonPalette palette;
        PaletteMode mode;
        public KryptonHeader()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Values = new HeaderValues(this);
            StateCommon = new PaletteTriple(((ISkinned)this).ApplySkin);
            ButtonSpecs = new ButtonSpecCollection(this);
        }
        public HeaderValues Values { get; private set; }
        public PaletteTriple StateCommon { get; private set; }
        public ButtonSpecCollection ButtonSpecs { get; private set; }
        public PaletteMode PaletteMode { get { return mode; } set { mode = value; ((ISkinned)this).ApplySkin(); } }
        public KryptonPalette Palette
        {
            get { return palette; }
            set
            {
                if (palette != null) palette.PalettePaint -= OnPalettePaint;
                palette = value;
                if (palette != null) palette.PalettePaint += OnPalettePaint;
                ((ISkinned)this).ApplySkin();
            }
        }
        void OnPalettePaint(object sender, EventArgs e) { ((ISkinned)this).ApplySkin(); }

        PaletteTriple HeaderState { get { KryptonPalette p = KryptonManager.Resolve(mode, palette); return p == null ? null : p.HeaderStyles.HeaderCommon.StateCommon; } }
        PaletteTriple CommonState { get { KryptonPalette p = KryptonManager.Resolve(mode, palette); return p == null ? null : p.Common.StateCommon; } }
        bool Dark { get { KryptonPalette p = KryptonManager.Resolve(mode, palette); return p != null && p.BasePaletteMode == PaletteMode.Office2010Black; } }
        Color BackColor1 { get { PaletteTriple h = HeaderState; return Skin.Pick(StateCommon.Back.Color1, h == null ? (Color?)null : h.Back.Color1, Dark ? Color.FromArgb(64, 64, 64) : SystemColors.ControlDark); } }
        Color BackColor2 { get { PaletteTriple h = HeaderState; return Skin.Pick(StateCommon.Back.Color2, h == null ? (Color?)null : h.Back.Color2, BackColor1); } }
        Color TextColor { get { PaletteTriple h = HeaderState; return Skin.Pick(StateCommon.Content.ShortText.Color1, h == null ? (Color?)null : h.Content.ShortText.Color1, Dark ? Color.White : SystemColors.ControlText); } }
        Font HeadingFont { get { PaletteTriple h = HeaderState, c = CommonState; return Skin.Pick(StateCommon.Content.ShortText.Font, h == null ? null : h.Content.ShortText.Font, c == null ? null : c.Content.ShortText.Font, Font); } }
        Font ButtonFont { get { PaletteTriple c = CommonState; return Skin.Pick(c == null ? null : c.Content.ShortText.Font, Font); } }

        internal void SpecsChanged()
        {
            foreach (ButtonSpecAny s in ButtonSpecs) s.Changed = ((ISkinned)this).ApplySkin;
            while (Controls.Count > 0) Controls[0].Dispose();
            foreach (ButtonSpecAny s in ButtonSpecs)
            {
                ButtonSpecAny spec = s;
                Button b = new Button { FlatStyle = FlatStyle.Flat, Tag = spec, TabStop = false, RightToLeft = RightToLeft.No,
                    TextImageRelation = TextImageRelation.ImageBeforeText, UseVisualStyleBackColor = false };
                b.Click += delegate { spec.PerformClick(); };
                Controls.Add(b);
            }
            ((ISkinned)this).ApplySkin();
        }
        void ISkinned.ApplySkin()
        {
            if (ButtonSpecs == null) return;
            Color back = BackColor1;
            foreach (Button b in Controls)
            {
                ButtonSpecAny s = (ButtonSpecAny)b.Tag;
                b.Text = s.Text;
                b.Image = s.Image;
                b.Visible = s.Visible;
                b.Font = ButtonFont;
                b.ForeColor = TextColor;
                b.BackColor = s.Checked == ButtonCheckState.Checked ? ControlPaint.Light(back) : back;
            }
            PerformLayout();
            Invalidate();
        }
        // Button specs sit at the right edge, the first one outermost.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = ClientSize.Width - 2;
            foreach (Button b in Controls)
            {
                if (!b.Visible) continue;
                Size t = TextRenderer.MeasureText(b.Text, b.Font);
                int w = t.Width + (b.Image == null ? 0 : b.Image.Width) + 16;
                x -= w;
                b.SetBounds(x, 2, w, Math.Max(ClientSize.Height - 4, 1));
                x -= 2;
            }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ((ISkinned)this).ApplySkin(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            using (Brush bb = new LinearGradientBrush(r, BackColor1, BackColor2, LinearGradientMode.Vertical)) e.Graphics.FillRectangle(bb, r);
            int x = 4;
            if (Values.Image != null)
            {
                e.Graphics.DrawImage(Values.Image, x, (r.Height - Values.Image.Height) / 2, Values.Image.Width, Values.Image.Height);
                x += Values.Image.Width + 4;
            }
            Font hf = HeadingFont;
            TextRenderer.DrawText(e.Graphics, Values.Heading, hf, new Rectangle(x, 0, r.Width - x, r.Height), TextColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (Values.Description.Length > 0)
            {
                x += TextRenderer.MeasureText(Values.Heading, hf).Width + 6;
                TextRenderer.DrawText(e.Graphics, Values.Description, ButtonFont, new Rectangle(x, 0, Math.Max(r.Width - x, 0), r.Height), TextColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            PaletteTriple h = HeaderState;
            PaletteDrawBorders draw = StateCommon.Border.DrawBorders != PaletteDrawBorders.Inherit ? StateCommon.Border.DrawBorders
                : h != null ? h.Border.DrawBorders : PaletteDrawBorders.Inherit;
            if (draw != PaletteDrawBorders.None)
            {
                PaletteTriple c = CommonState;
                Color bc = Skin.Pick(StateCommon.Border.Color1, h == null ? (Color?)null : h.Border.Color1, c == null ? (Color?)null : c.Border.Color1, SystemColors.ControlDarkDark);
                using (Pen p = new Pen(bc)) e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
            }
        }
    }

    // Only created by ItemMain's designer code.
    public class KryptonContextMenuItems : Component { }
}
