namespace ASP {
    public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control124() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl10_21";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control124);
            return ctrl;
        }
        
        public void __DataBinding__control124(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day10_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control125() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl10_20";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control125);
            return ctrl;
        }
        
        public void __DataBinding__control125(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day10_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control126() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl10_31";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control126);
            return ctrl;
        }
        
        public void __DataBinding__control126(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day10_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control127() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl10_30";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control127);
            return ctrl;
        }
        
        public void __DataBinding__control127(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day10_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control121(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control121(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label __ctrl1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl10_11")));
            System.Web.UI.WebControls.Label __ctrl2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl10_10")));
            System.Web.UI.WebControls.Label __ctrl3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl10_21")));
            System.Web.UI.WebControls.Label __ctrl4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl10_20")));
            System.Web.UI.WebControls.Label __ctrl5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl10_31")));
            System.Web.UI.WebControls.Label __ctrl6 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl10_30")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null)) {
                orderedDictionary["Day10_11"] = __ctrl1.Text;
            }
            if ((__ctrl2 != null)) {
                orderedDictionary["Day10_10"] = __ctrl2.Text;
            }
            if ((__ctrl3 != null)) {
                orderedDictionary["Day10_21"] = __ctrl3.Text;
            }
            if ((__ctrl4 != null)) {
                orderedDictionary["Day10_20"] = __ctrl4.Text;
            }
            if ((__ctrl5 != null)) {
                orderedDictionary["Day10_31"] = __ctrl5.Text;
            }
            if ((__ctrl6 != null)) {
                orderedDictionary["Day10_30"] = __ctrl6.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control118() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control119), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control119));
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control121), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control121));
            ctrl.HeaderText = "10日";
            ctrl.SortExpression = "Day10_11";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control130() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "TextBox13";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control130);
            return ctrl;
        }
        
        public void __DataBinding__control130(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day11_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control129(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control129(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox __ctrl1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox13")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null)) {
                orderedDictionary["Day11_11"] = __ctrl1.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control132() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl11_11";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control132);
            return ctrl;
        }
        
        public void __DataBinding__control132(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day11_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control133() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl11_10";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control133);
            return ctrl;
        }
        
        public void __DataBinding__control133(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day11_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control134() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl11_21";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control134);
            return ctrl;
        }
        
        public void __DataBinding__control134(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day11_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control135() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl11_20";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control135);
            return ctrl;
        }
        
        public void __DataBinding__control135(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day11_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control136() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl11_31";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control136);
            return ctrl;
        }
        
        public void __DataBinding__control136(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day11_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control137() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl11_30";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control137);
            return ctrl;
        }
        
        public void __DataBinding__control137(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day11_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control131(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control137();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control131(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label __ctrl1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl11_11")));
            System.Web.UI.WebControls.Label __ctrl2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl11_10")));
            System.Web.UI.WebControls.Label __ctrl3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl11_21")));
            System.Web.UI.WebControls.Label __ctrl4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl11_20")));
            System.Web.UI.WebControls.Label __ctrl5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl11_31")));
            System.Web.UI.WebControls.Label __ctrl6 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl11_30")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null)) {
                orderedDictionary["Day11_11"] = __ctrl1.Text;
            }
            if ((__ctrl2 != null)) {
                orderedDictionary["Day11_10"] = __ctrl2.Text;
            }
            if ((__ctrl3 != null)) {
                orderedDictionary["Day11_21"] = __ctrl3.Text;
            }
            if ((__ctrl4 != null)) {
                orderedDictionary["Day11_20"] = __ctrl4.Text;
            }
            if ((__ctrl5 != null)) {
                orderedDictionary["Day11_31"] = __ctrl5.Text;
            }
            if ((__ctrl6 != null)) {
                orderedDictionary["Day11_30"] = __ctrl6.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control128() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control129), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control129));
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control131), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control131));
            ctrl.HeaderText = "11日";
            ctrl.SortExpression = "Day11_11";
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control140() {
            System.Web.UI.WebControls.TextBox ctrl = new System.Web.UI.WebControls.TextBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "TextBox14";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control140);
            return ctrl;
        }
        
        public void __DataBinding__control140(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day12_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control139(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control139(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox __ctrl1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox14")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null)) {
                orderedDictionary["Day12_11"] = __ctrl1.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control142() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl12_11";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control142);
            return ctrl;
        }
        
        public void __DataBinding__control142(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day12_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control143() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl12_10";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control143);
            return ctrl;
        }
        
        public void __DataBinding__control143(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day12_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control144() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl12_21";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control144);
            return ctrl;
        }
        
        public void __DataBinding__control144(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day12_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control145() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl12_20";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control145);
            return ctrl;
        }
        
        public void __DataBinding__control145(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day12_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control146() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl12_31";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control146);
            return ctrl;
        }
        
        public void __DataBinding__control146(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day12_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control147() {
            System.Web.UI.WebControls.Label ctrl = new System.Web.UI.WebControls.Label();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "lbl12_30";
            ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control147);
            return ctrl;
        }
        
        public void __DataBinding__control147(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            object Container = target.BindingContainer;
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day12_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control141(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control146();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control147();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control141(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label __ctrl1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_11")));
            System.Web.UI.WebControls.Label __ctrl2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_10")));
            System.Web.UI.WebControls.Label __ctrl3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_21")));
            System.Web.UI.WebControls.Label __ctrl4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_20")));
            System.Web.UI.WebControls.Label __ctrl5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_31")));
            System.Web.UI.WebControls.Label __ctrl6 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_30")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null)) {
                orderedDictionary["Day12_11"] = __ctrl1.Text;
            }
            if ((__ctrl2 != null)) {
                orderedDictionary["Day12_10"] = __ctrl2.Text;
            }
            if ((__ctrl3 != null)) {
                orderedDictionary["Day12_21"] = __ctrl3.Text;
            }
            if ((__ctrl4 != null)) {
                orderedDictionary["Day12_20"] = __ctrl4.Text;
            }
            if ((__ctrl5 != null)) {
                orderedDictionary["Day12_31"] = __ctrl5.Text;
            }
            if ((__ctrl6 != null)) {
                orderedDictionary["Day12_30"] = __ctrl6.Text;
            }
            return orderedDictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control138() {
            System.Web.UI.WebControls.TemplateField ctrl = new System.Web.UI.WebControls.TemplateField();
            ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control139), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control139));
            ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control141), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control141));
            ctrl.HeaderText = "12日";
            ctrl.SortExpression = "Day12_11";
            return ctrl;
        }
    }
}
