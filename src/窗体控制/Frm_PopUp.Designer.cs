namespace GsEditor.窗体控制
{
    partial class Frm_PopUp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PopUp));
            this.ser_out = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chb_accu = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btn_s = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ser_out
            // 
            this.ser_out.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ser_out.Location = new System.Drawing.Point(-1, 77);
            this.ser_out.Name = "ser_out";
            this.ser_out.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.ser_out.Size = new System.Drawing.Size(189, 274);
            this.ser_out.TabIndex = 0;
            this.ser_out.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chb_accu);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.btn_s);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(188, 33);
            this.panel1.TabIndex = 1;
            // 
            // chb_accu
            // 
            this.chb_accu.AutoSize = true;
            this.chb_accu.Location = new System.Drawing.Point(140, 7);
            this.chb_accu.Name = "chb_accu";
            this.chb_accu.Size = new System.Drawing.Size(48, 16);
            this.chb_accu.TabIndex = 7;
            this.chb_accu.Text = "accu";
            this.chb_accu.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.AutoCompleteCustomSource.AddRange(new string[] {
            "reinit", "open", "sdfopen", "xdfopen", "q", "d", "query", "set", "define", "modify",
            "ctl", "gs", "nc", "grd", "dat", "undefine", ";", "enable", "disable", "undefine",
            "print", "printim", "clear", "c", "reset", "quit", "gmf", "cbar", "cbarn", "display",
            "draw", "$grads", "off", "dset", "options", "undef", "xdef", "ydef", "tdef", "zdef",
            "pdef", "vars", "endvars", "linear", "levels", "sequential", "yrev", "b", "file", "files",
            "gxinfo", "lon", "lat", "lev", "time", "seasonal", "diurnal", "ctlinfo", "imprun", "dfile",
            "x", "y", "z", "t", "vpage", "parea", "xsize", "t", "xlab", "ylab",
            "grads", "on", "mpdset", "mproj", "map", "auto", "latlon", "scaled", "nps", "sps",
            "t", "gxout", "bar", "line", "errbar", "linefill", "scatter", "grfill", "fgrid", "grid",
            "contour", "shaded", "vector", "barb", "stream", "stat", "fwrite", "prnopts", "wxopt", "findstn",
            "model", "stnmark", "value", "testbarb", "tserwx", "wxsym", "bargap", "barbase", "ccolor", "cthick",
            "cstyle", "xlopts", "ylopts", "baropts", "filled", "outline", "missconn", "cmark", "digsiz", "xlpos",
            "ylpos", "xlevs", "ylevs", "xlabs", "ylabs", "lfcols", "vrange", "vrange2", "xlint", "ylint",
            "cterp", "csmooth", "linear", "rainbow", "revrain", "clab", "forced", "string", "clskip", "clopts",
            "cint", "clevs", "ccols", "cmin", "cmax", "black", "grid", "dignum", "digsize", "gridln",
            "fgvals", "fgrid", "arrlab", "arrowhead", "arrscl", "hempref", "nhem", "shem", "strmden", "skip",
            "zlog", "mark", "", "arrlab", "rec", "recf", "ployf", "mappoly", "font", "title",
            "strsiz", "annot", "frame", "xyrev", "coslat", "tlsupp", "swap", "year", "month", "yr",
            "dy", "hr", "mo", "mn", "horizontal", "vertical", "xflip", "xlab", "ylab", "yflip",
            "mpt", "mpdraw", "poli", "mpvals", "lonmin", "latmin", "lonmax", "latmax", "rgb", "rbcols",
            "low", "high", "looping", "loopdim", "loopincr", "datawarn", "timelab", "warn", "tserbarb", "value",
            "stnopts", "mdlopts", "noblank", "blank", "dig3", "nodig3", "stid", "zlog", "collect", "background",
            "big_endian", "bilin", "bl", "br", "byteswapped", "char", "circle", "colors", "config", "cray_32bit_ieee",
            "dims", "fileheader", "gr2xy", "gausT62", "gausR15", "gausR20", "gausR30", "gausR40", "gr2xy", "gr2w",
            "gui", "hires", "horizonal", "l", "lambert", "lats", "lcc", "little_endian", "ll2xy", "lowres",
            "marker", "mollweide", "mres", "nmap", "ops", "orthogr", "outxwd", "pgrid", "polyf", "pos",
            "pp2xy", "pse", "r", "dummy", "rbrange", "robinson", "shades", "stnprint", "styles", "template",
            "theader", "tl", "tr", "udft", "w2gr", "w2xy", "xyheader", "yaxis", "fndlvl", "gsfallow",
            "gsfpath", "math_exp", "math_fmod", "math_format", "math_int", "math_nint", "math_pow", "math_strlen", "math_trigfunc", "wordpos",
            "Operators", "Functions", "dbuff", "eta", "wi", "wxcols", "xinfo", "xaxis", "clip", "xy2gr",
            "xy2w", "ave", "abs", "cos", "sin", "tan", "exp", "log", "pow", "mag",
            "sqrt", "acos", "asin", "atan2", "log10", "aave", "tmave", "sum", "asum", "vint",
            "gint", "Max", "Maxloc", "scorr", "tcorr", "mean", "amean", "sumg", "asumg", "min",
            "minloc", "sregr", "tregr", "const", "maskout", "smth9", "cdiff", "tloop", "findlvl", "subwrd",
            "math_mod", "defval", "tvrh2q", "tvrh2t", "hcurl", "hdivg", "gr2stn", "coll2gr", "oacres", "oabin",
            "stnave", "stnmin", "stnmax", "s2g1d", "run", "exec", "say", "nint", "int", "mod",
            "strlen", "valnum", "wrdpos", "sublin", "substr", "format", "read", "write", "close", "sinh",
            "cosh", "tanh", "asinh", "acosh", "atanh", "append", "prompt", "pull", "while", "continue",
            "endwhile", "if", "else", "endif", "button", "redraw", "rband", "dropmenu", "dialog", "result",
            "args", "function", "return",
            "reinit", "open", "sdfopen", "xdfopen", "q", "d", "query", "set", "define", "modify",
            "ctl", "gs", "nc", "grd", "dat", "undefine", ";", "enable", "disable", "undefine",
            "print", "printim", "clear", "c", "reset", "quit", "gmf", "cbar", "cbarn", "display",
            "draw", "$grads", "off", "dset", "options", "undef", "xdef", "ydef", "tdef", "zdef",
            "pdef", "vars", "endvars", "linear", "levels", "sequential", "yrev", "b", "file", "files",
            "gxinfo", "lon", "lat", "lev", "time", "seasonal", "diurnal", "ctlinfo", "imprun", "dfile",
            "x", "y", "z", "t", "vpage", "parea", "xsize", "t", "xlab", "ylab",
            "grads", "on", "mpdset", "mproj", "map", "auto", "latlon", "scaled", "nps", "sps",
            "t", "gxout", "bar", "line", "errbar", "linefill", "scatter", "grfill", "fgrid", "grid",
            "contour", "shaded", "vector", "barb", "stream", "stat", "fwrite", "prnopts", "wxopt", "findstn",
            "model", "stnmark", "value", "testbarb", "tserwx", "wxsym", "bargap", "barbase", "ccolor", "cthick",
            "cstyle", "xlopts", "ylopts", "baropts", "filled", "outline", "missconn", "cmark", "digsiz", "xlpos",
            "ylpos", "xlevs", "ylevs", "xlabs", "ylabs", "lfcols", "vrange", "vrange2", "xlint", "ylint",
            "cterp", "csmooth", "linear", "rainbow", "revrain", "clab", "forced", "string", "clskip", "clopts",
            "cint", "clevs", "ccols", "cmin", "cmax", "black", "grid", "dignum", "digsize", "gridln",
            "fgvals", "fgrid", "arrlab", "arrowhead", "arrscl", "hempref", "nhem", "shem", "strmden", "skip",
            "zlog", "mark", "", "arrlab", "rec", "recf", "ployf", "mappoly", "font", "title",
            "strsiz", "annot", "frame", "xyrev", "coslat", "tlsupp", "swap", "year", "month", "yr",
            "dy", "hr", "mo", "mn", "horizontal", "vertical", "xflip", "xlab", "ylab", "yflip",
            "mpt", "mpdraw", "poli", "mpvals", "lonmin", "latmin", "lonmax", "latmax", "rgb", "rbcols",
            "low", "high", "looping", "loopdim", "loopincr", "datawarn", "timelab", "warn", "tserbarb", "value",
            "stnopts", "mdlopts", "noblank", "blank", "dig3", "nodig3", "stid", "zlog", "collect", "background",
            "big_endian", "bilin", "bl", "br", "byteswapped", "char", "circle", "colors", "config", "cray_32bit_ieee",
            "dims", "fileheader", "gr2xy", "gausT62", "gausR15", "gausR20", "gausR30", "gausR40", "gr2xy", "gr2w",
            "gui", "hires", "horizonal", "l", "lambert", "lats", "lcc", "little_endian", "ll2xy", "lowres",
            "marker", "mollweide", "mres", "nmap", "ops", "orthogr", "outxwd", "pgrid", "polyf", "pos",
            "pp2xy", "pse", "r", "dummy", "rbrange", "robinson", "shades", "stnprint", "styles", "template",
            "theader", "tl", "tr", "udft", "w2gr", "w2xy", "xyheader", "yaxis", "fndlvl", "gsfallow",
            "gsfpath", "math_exp", "math_fmod", "math_format", "math_int", "math_nint", "math_pow", "math_strlen", "math_trigfunc", "wordpos",
            "Operators", "Functions", "dbuff", "eta", "wi", "wxcols", "xinfo", "xaxis", "clip", "xy2gr",
            "xy2w", "ave", "abs", "cos", "sin", "tan", "exp", "log", "pow", "mag",
            "sqrt", "acos", "asin", "atan2", "log10", "aave", "tmave", "sum", "asum", "vint",
            "gint", "Max", "Maxloc", "scorr", "tcorr", "mean", "amean", "sumg", "asumg", "min",
            "minloc", "sregr", "tregr", "const", "maskout", "smth9", "cdiff", "tloop", "findlvl", "subwrd",
            "math_mod", "defval", "tvrh2q", "tvrh2t", "hcurl", "hdivg", "gr2stn", "coll2gr", "oacres", "oabin",
            "stnave", "stnmin", "stnmax", "s2g1d", "run", "exec", "say", "nint", "int", "mod",
            "strlen", "valnum", "wrdpos", "sublin", "substr", "format", "read", "write", "close", "sinh",
            "cosh", "tanh", "asinh", "acosh", "atanh", "append", "prompt", "pull", "while", "continue",
            "endwhile", "if", "else", "endif", "button", "redraw", "rband", "dropmenu", "dialog", "result",
            "args", "function", "return"});
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox1.Location = new System.Drawing.Point(3, 5);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 5;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // btn_s
            // 
            this.btn_s.Image = global::GsEditor.Properties.Resources.Search;
            this.btn_s.Location = new System.Drawing.Point(109, 3);
            this.btn_s.Name = "btn_s";
            this.btn_s.Size = new System.Drawing.Size(26, 23);
            this.btn_s.TabIndex = 6;
            this.btn_s.UseVisualStyleBackColor = true;
            this.btn_s.Click += new System.EventHandler(this.btn_s_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(1, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 29);
            this.label1.TabIndex = 2;
            this.label1.Text = "The english help libaray is under construction";
            // 
            // Frm_PopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(188, 344);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ser_out);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_PopUp";
            this.Text = "search";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox ser_out;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chb_accu;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btn_s;
        private System.Windows.Forms.Label label1;
    }
}
