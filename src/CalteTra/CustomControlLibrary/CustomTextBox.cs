/*
 * Adds per-kind input limits to a WinForms text box. OnKeyPress drops keystrokes that cannot
 * belong to the chosen CheckedKind, WndProc can drop paste messages, and InputCheck matches the
 * whole text against a rule for that kind. When CheckedTiming is Validating, OnValidating runs
 * InputCheck, shows its message through a lazily created ErrorProvider and cancels validation on
 * failure, so focus stays in the box. For the Currency kind, OnEnter strips the culture's currency
 * symbol and group separators for editing, and OnLeave reformats a whole number in the culture's
 * currency format. The settings are plain fields behind designer-visible properties and take
 * effect at the next event that reads them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace CalteTra.CustomControlLibrary
{
      /// <summary>
    /// 独自のプロパティを追加したテキストボックスコントロールです
    /// </summary>
    public class CustomTextBox : TextBox
    {
        /// <summary>
        /// 貼り付けメッセージ
        /// </summary>
        private const int WM_PASTE = 0x0302;

        #region プライベート変数

        /// <summary>
        /// 入力エラー通知コントロール
        /// </summary>
        private ErrorProvider errorProvider;

        #endregion

        #region カスタム プロパティ変数
        
        /// <summary>
        /// 空白を許します
        /// </summary>
        private bool canEmpty = true;

        /// <summary>
        /// 入力チェックの種別
        /// </summary>
        private InputCheckedKind checkedKind;

        /// <summary>
        /// 入力チェックの実施タイミング
        /// </summary>
        private InputCheckedTiming checkedTiming;

        /// <summary>
        /// 貼り付けをできるようにします
        /// </summary>
        private bool canPaste = true;

        /// <summary>
        ///マイナスを許容するか
        /// trueの時は、入力チェックがIntegerの時のみ
        ///マイナスを許容する値が適用される
        ///入力チェックがdecimalの時は初めからマイナスを許容する
        /// </summary>
        private bool allowMinus;

        /// <summary>
        /// 小数点以下何桁まで入力を許すか
        /// /// 入力チェックがdecimalの時は常に有効
        /// </summary>
        private int decimalPlace;

        /// <summary>
        /// 上限値、下限値を使用するか
        /// </summary>
        private bool usedLimit;

        /// <summary>
        /// 上限値
        /// </summary>
        private decimal maxValue;
        /// <summary>
        /// 下限値
        /// </summary>
        private decimal minValue;
        #endregion

        /// <summary>
        /// このコントロールを初期化します
        /// </summary>
        public CustomTextBox()
        {
        }

        /// <summary>
        /// Any timing other than Validating passes straight to the base handler, so Validating
        /// subscribers run unconditionally; with the Validating timing they run only when
        /// InputCheck succeeds, and a failure sets e.Cancel instead of raising the event.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (this.checkedTiming != InputCheckedTiming.Validating)
            {
                base.OnValidating(e);
                return;
            }

            // 入力チェックメソッドを実行する
            string errMsg;
            // For the Decimal kind with a nonzero DecimalPlace, a passing check also rewrites
            // Text, so the box can change while focus is leaving it.
            bool result = this.InputCheck(out errMsg);

            // The provider is created at the first Validating-timed check and reused afterwards;
            // Dispose releases it.
            if (this.errorProvider == null)
            {
                this.errorProvider = new ErrorProvider();
            }

            // A passing check leaves errMsg empty, and setting an empty error removes the icon
            // left by an earlier failure.
            this.errorProvider.SetError(this, errMsg);

            //チェックの結果を確認する
            if (result == true)
            {
                //チェックOKならOnValidatingを発火させる
                base.OnValidating(e);
            }
            else
            {
                //チェックNGならOnValidatingを発火させない
                e.Cancel = true;
            }
        }
        /// <summary>
        /// コントロールからフォーカスが離れた時に発生します
        /// Windowsフォームデザイナでは表示されないので
        /// 継承時のみ表示されます
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override void OnLeave(EventArgs e)
        {
            // チェックする入力タイプが通貨の場合、通貨形式で表示する
            // ただし、未入力の場合は除く
            if (this.CheckedKind == InputCheckedKind.Currency)
            {
                // An empty box is left empty, and so is text that is not an int; the check on
                // validating then reports it.
                if (this.Text.Length != 0 && int.TryParse(this.Text, out int value))
                {
                    // Uses the current culture's currency pattern; OnEnter reverses this by
                    // removing the symbol and group separators before editing.
                    this.Text = value.ToString("C");
                }
            }

            // 基本の処理を実行する
            base.OnLeave(e);
        }

        /// <summary>
        /// コントロールにフォーカスが当たった時に発生します
        /// Windowsフォームデザイナでは表示されないので
        /// 継承時のみ表示されます
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override void OnEnter(EventArgs e)
        {
            // チェックする入力タイプが通貨の場合、通貨記号と「,」以外
            // の文字にする
            if (this.CheckedKind == InputCheckedKind.Currency)
            {
                // The box holds plain digits while it is edited. For example, "¥1,234" becomes "1234".
                this.Text = RemoveCurrencySign();
            }
            // 基本の処理を実行する
            base.OnEnter(e);
        }

        /// <summary>
        /// 通貨記号、「,」を削除した文字列。現在のカルチャの最初の通貨記号と全ての桁区切りを
        /// 除く。通貨記号が無い場合はそのまま
        /// </summary>
        private string RemoveCurrencySign()
        {
            NumberFormatInfo format = NumberFormatInfo.CurrentInfo;
            // Only the first occurrence of the symbol is located; if there is none, the text is
            // returned as is, group separators included.
            int head = this.Text.IndexOf(format.CurrencySymbol);
            if (head < 0)
            {
                return this.Text;
            }
            // With symbol "$" and separator ",", the text "$12,345" gives head 0, then "12,345"
            // after Remove, then "12345" after Replace.
            return this.Text.Remove(head, format.CurrencySymbol.Length).Replace(format.CurrencyGroupSeparator, string.Empty);
        }

        /// <summary>
        /// キーを押し込んだ時に発生します
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // 入力文字列の変更を行う種類を確認する
            if (this.CheckedKind == InputCheckedKind.Currency)
            {
                // Currency accepts only digits and backspace (char 8), so a minus sign or decimal
                // point typed here is refused.
                if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
            else if (this.CheckedKind == InputCheckedKind.Integer)
            {
                /*****
                 * マイナスが許容されているか
                 *******/
                if (this.allowMinus == true && e.KeyChar == '-')
                {
                    //未入力(先頭)であるか確認する
                    //入力済みであるか確認する
                    if ((this.SelectionStart != 0) ||
                        (this.Text.IndexOf("-") >= 0))
                    {
                        // A minus is taken only at caret position 0 and only while the text has
                        // none; when AllowMinus is false the minus reaches the digit test below
                        // and is refused.
                        e.Handled = true;
                    }
                }
                else if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != 8))
                {
                    // 数値以外と、BS以外は無効にする
                    e.Handled = true;
                }
            }
            else if (this.CheckedKind == InputCheckedKind.Decimal)
            {
                /*****
                 * マイナスが許容されているか
                 *******/
                if (this.allowMinus == true && e.KeyChar == '-')
                {
                    //未入力(先頭)であるか確認する
                    //入力済みであるか確認する
                    if ((this.SelectionStart != 0) ||
                        (this.Text.IndexOf("-") >= 0))
                    {
                        e.Handled = true;
                    }
                }
                //小数点が入力されているかを確かめる
                else if (e.KeyChar == '.')
                {
                    //数値の先頭が-符号であるか
                    if (this.Text.StartsWith("-") == true)
                    {
                        //未入力(先頭から第一文字目以降)であるか確認する
                        //文字列長が1を超えているか
                        //入力済みであるか確認する
                        if ((this.Text.IndexOf(".") >= 0) ||
                            (this.Text.Length == 1) ||
                            (this.SelectionStart <= 1))
                        {
                            // After a leading minus, the point needs a digit before it: refused
                            // when a point already exists, the text is just "-", or the caret is
                            // at index 1 or earlier. For example, "-5" with the caret at 2 accepts
                            // "." and becomes "-5.".
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        if ((this.Text.IndexOf(".") >= 0) ||
                            (this.Text.Length == 0) ||
                            (this.SelectionStart <= 0))
                        {
                            // Without a minus, the point is refused on empty text or with the
                            // caret at 0, so "12" takes "." with the caret at 2 but not at 0.
                            // Digits after the point are not counted while typing; DecimalPlace is
                            // enforced only by InputCheck.
                            e.Handled = true;
                        }
                    }
                }
                else if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != 8))
                {
                    // 数値以外と、BS以外は無効にする
                    e.Handled = true;
                }
            }
            else if (this.CheckedKind == InputCheckedKind.Decimal2)
            {
                /*****
                 * マイナスが許容されているか
                 *******/
                if (this.allowMinus == true && e.KeyChar == '-')
                {
                    //未入力(先頭)であるか確認する
                    //入力済みであるか確認する
                    if ((this.SelectionStart != 0) ||
                        (this.Text.IndexOf("-") >= 0))
                    {
                        // Decimal2 applies the same keystroke rules as Decimal; the two kinds
                        // differ only in InputCheck, where Decimal2 leaves the text unformatted.
                        e.Handled = true;
                    }
                }
                //小数点が入力されているかを確かめる
                else if (e.KeyChar == '.')
                {
                    //数値の先頭が-符号であるか
                    if (this.Text.StartsWith("-") == true)
                    {
                        //未入力(先頭から第一文字目以降)であるか確認する
                        //文字列長が1を超えているか
                        //入力済みであるか確認する
                        if ((this.Text.IndexOf(".") >= 0) ||
                            (this.Text.Length == 1) ||
                            (this.SelectionStart <= 1))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        if ((this.Text.IndexOf(".") >= 0) ||
                            (this.Text.Length == 0) ||
                            (this.SelectionStart <= 0))
                        {
                            e.Handled = true;
                        }
                    }
                }
                else if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                {
                    // 数値以外と、BS以外は無効にする
                    if (e.KeyChar != 8)
                    {
                        // Same digit-and-backspace rule as the other numeric kinds, written as a
                        // nested test.
                        e.Handled = true;
                    }
                }
            }

            // Runs for every key, so KeyPress subscribers still receive rejected keys, with
            // Handled already set to true.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// エラー情報を記録したプロパティのインスタンスを破棄します
        /// </summary>
        /// <param name="disposing">管理対象のリソースを破棄するかどうか</param>
        protected override void Dispose(bool disposing)
        {
            // The provider exists only once OnValidating has run a check, hence the null test.
            if (this.errorProvider != null)
            {
                this.errorProvider.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Windowsメッセージを処理します
        /// </summary>
        /// <param name="m">Windowsメッセージの情報</param>
        protected override void WndProc(ref Message m)
        {
            // 貼り付けの場合に無効にする
            if (m.Msg == WM_PASTE)
            {
                // Returning without calling base drops the paste message entirely. Pasted text
                // never passes through OnKeyPress, so when pasting is allowed, only InputCheck
                // judges it.
                if (this.canPaste == false)
                {
                    return;
                }
            }

            // 基本の処理を実行する
            base.WndProc(ref m);
        }

        /// <summary>
        /// 入力チェックの種別を指定したり取得したりします
        /// </summary>
        [Bindable(true)]
        [Category("追加プロパティ 入力チェック")]
        [DefaultValue(InputCheckedKind.None)]
        [Description("入力チェックの種類")]
        public InputCheckedKind CheckedKind
        {
            // A new kind applies from the next key, focus or validation event; text already in the
            // box is neither rechecked nor reformatted.
            get { return this.checkedKind; }
            set { this.checkedKind = value; }
        }

        /// <summary>
        /// 入力チェックの実施タイミングを指定したり取得したりします
        /// </summary>
        [Bindable(true)]
        [Category("追加プロパティ 入力チェック")]
        [DefaultValue(InputCheckedTiming.None)]
        [Description("入力チェックの種類")]
        public InputCheckedTiming CheckedTiming
        {
            // Only InputCheckedTiming.Validating turns on the automatic check in OnValidating; any
            // other value leaves calling InputCheck to the caller.
            get { return this.checkedTiming; }
            set { this.checkedTiming = value; }
        }

        /// <summary>
        /// 空白の許可を指定したり確認したりします
        /// </summary>
        [Bindable(true)]
        [Category("追加プロパティ 入力制限")]
        [DefaultValue(true)]
        [Description("空白の許可")]
        public bool CanEmpty
        {
            // When true, empty text passes InputCheck for every kind. When false, empty text goes
            // to the kind's rule, and every rule in InputCheck except FullSize rejects it.
            get { return this.canEmpty; }
            set { this.canEmpty = value; }
        }

        /// <summary>
        /// 貼り付けの許可を指定したり確認したりします
        /// </summary>
        [Bindable(true)]
        [Category("追加プロパティ 入力制限")]
        [DefaultValue(true)]
        [Description("貼り付けの許可")]
        public bool CanPaste
        {
            get { return this.canPaste; }
            set { this.canPaste = value; }
        }

        /// <summary>
        /// マイナスの許容を指定したり確認したりします
        /// </summary>
        [Bindable(true)]
        [Category("追加プロパティ 入力制限")]
        [DefaultValue(false)]
        [Description("マイナスの許容\nInputCheckedがIntegerまたはDecimalのときのみ")]
        public bool AllowMinus
        {
            // Read by OnKeyPress for Integer, Decimal and Decimal2, and by the regex patterns
            // InputCheck builds for those kinds.
            get { return this.allowMinus; }
            set { this.allowMinus = value; }
        }
        /// <summary>
        /// 小数点以下の桁数を指定したり確認したりします
        /// </summary>
        [Bindable(true)]
        [Category("追加プロパティ 入力制限")]
        [DefaultValue(0)]
        [Description("小数点以下の桁数\nInputCheckedがDecimalのときのみ")]
        public int DecimalPlace
        {
            // Zero makes Decimal and Decimal2 accept whole numbers only; a positive n allows up to
            // n digits after the point.
            get { return this.decimalPlace; }
            set { this.decimalPlace = value; }
        }
        /// <summary>
        /// 上限値、下限値を使用するかを指定したり確認したりします
        /// </summary>
        [Bindable(true)]
        [Category("追加プロパティ 入力制限")]
        [DefaultValue(false)]
        [Description("上限値、下限値を使用するか\nInputCheckedがDecimalのときのみ")]
        public bool UsedLimit
        {
            // Applies to Integer, Decimal and Decimal2, and both bounds are inclusive.
            get { return this.usedLimit; }
            set { this.usedLimit = value; }
        }
        /// <summary>
        /// 入力上限値を指定したり確認したりします
        /// </summary>
        [Bindable(true)]
        [Category("追加プロパティ 入力制限")]
        [DefaultValue(typeof(decimal), "0")]
        [Description("入力上限値\nUsedLimitが有効かつInputCheckedがDecimalのときのみ")]
        public decimal MaxValue
        {
            // Both bounds default to 0, so turning on UsedLimit without setting them accepts only
            // a value equal to 0.
            get { return this.maxValue; }
            set { this.maxValue = value; }
        }
        /// <summary>
        /// 入力下限値を指定したり確認したりします
        /// </summary>
        [Bindable(true)]
        [Category("追加プロパティ 入力制限")]
        [DefaultValue(typeof(decimal), "0")]
        [Description("入力下限値\nUsedLimitが有効かつInputCheckedがDecimalのときのみ")]
        public decimal MinValue
        {
            get { return this.minValue; }
            set { this.minValue = value; }
        }
        /// <summary>
        /// 通貨型の値を指定したり確認したりします
        /// </summary>
        [Browsable(false)]
        public int CurrencyValue
        {
            get
            {
                // チェックする入力タイプが通貨で入力済みの場合は
                // 値を出す
                if (this.CheckedKind == InputCheckedKind.Currency)
                {
                    // Returns 0 for other kinds and for empty text; otherwise it parses the text
                    // with the symbol and group separators removed, so "$1,234" and "1234" both
                    // give 1234 under a culture with "$" and ",".
                    if (this.Text.Length != 0)
                    {
                        // Int型に変換して返す
                        return int.Parse(RemoveCurrencySign());
                    }
                }

                // 値が無い場合は0を返す
                return 0;
            }
            set
            {
                // チェックする入力タイプが通貨の場合は
                // 値を通貨形式で設定する
                if (this.CheckedKind == InputCheckedKind.Currency)
                {
                    // Setting has no effect unless the kind is Currency; the value is stored as
                    // text in the culture's currency format, the same form OnLeave produces.
                    this.Text = value.ToString("C");
                }
            }
        }
        /// <summary>
        /// 入力チェックを行います
        /// </summary>
        /// <param name="errorMessage">エラー時のメッセージを返します</param>
        /// <returns>成否をboolで返します</returns>
        public bool InputCheck(out string errorMessage)
        {
            // Starts empty, and no success path sets it, so a passing check always returns an
            // empty message.
            errorMessage = string.Empty;

            // 入力チェックのタイプが定義されていない場合
            // 入力文字が制限なしの場合は成功を返す
            if (this.checkedKind == InputCheckedKind.None)
            {
                // Kind None passes any text, even empty text while CanEmpty is false.
                return true;
            }

            bool result = false;

            // Text is checked when it is non-empty or when empty input is not allowed; empty text
            // with CanEmpty true goes to the else branch and passes.
            if ((this.canEmpty == false) || (0 < this.Text.Length))
            {
                string pattern = string.Empty;

                switch (this.checkedKind)
                {
                    // In Shift_JIS a full-width character encodes as two bytes and a half-width
                    // one as one byte, so the byte count equals twice the length only when every
                    // character is full-width. CRLF pairs are removed first so line breaks do not
                    // count. For example, "ＡＢ" gives 4 bytes for 2 characters and passes, while
                    // "Ａb" gives 3 bytes and fails.
                    case InputCheckedKind.FullSize:
                        // 全角
                        if (System.Text.Encoding.GetEncoding("Shift_JIS").
                            GetByteCount(this.Text.Replace("\r\n", string.Empty)) !=
                            this.Text.Replace("\r\n", string.Empty).Length * 2)
                        {
                            errorMessage = "全角で入力してください。";
                        }
                        else
                        {
                            result = true;
                        }
                        break;
                    // AllowMinus adds an optional leading minus to the pattern, so "-12" passes
                    // only when it is true; a decimal point always fails here.
                    case InputCheckedKind.Integer:
                        // 整数

                        //マイナスチェック
                        if (this.allowMinus == true)
                        {
                            pattern = @"^-?[0-9]+$";
                        }
                        else
                        {
                            pattern = @"^[0-9]+$";
                        }

                        Regex regTxt = new Regex(pattern);

                        if (!regTxt.IsMatch(this.Text))
                        {
                            errorMessage = "整数のみ入力してください";
                        }
                        else
                        {

                            // Compared as decimal with inclusive bounds, so "-5" passes when
                            // MinValue is -5. The failure message shows both bounds.
                            if (this.usedLimit == true)
                            {
                                //入力判定が通ったらValidationが実行されると判断して処理を開始する
                                if (Convert.ToDecimal(this.Text) > this.maxValue ||
                                Convert.ToDecimal(this.Text) < this.minValue)
                                {
                                    //Validationを中止する
                                    errorMessage = string.Format("入力範囲は {0} ～ {1} です。", minValue, maxValue);
                                }
                                else
                                {
                                    result = true;
                                }
                            }
                            else
                            {
                                result = true;
                            }
                        }
                        break;
                    // The whole text must consist of characters from ァ through ヴ, the prolonged
                    // sound mark ー, or '!'; spaces fail.
                    case InputCheckedKind.FullSizeKatakana:
                        // 全角カタカナ
                        Regex regTxtKat = new Regex(@"^[ァ-ヴ!ー]+$");

                        if (!regTxtKat.IsMatch(this.Text))
                        {
                            errorMessage = "全角カタカナのみ入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;
                    // The range ｦ through ﾟ includes the half-width voiced marks ﾞ and ﾟ but
                    // excludes the half-width punctuation that comes before ｦ.
                    case InputCheckedKind.HalfSizeKatakana:
                        // 半角カタカナ
                        Regex regHalfKat = new Regex(@"^[ｦ-ﾟ]+$");

                        if (!regHalfKat.IsMatch(this.Text))
                        {
                            errorMessage = "半角カタカナのみ入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;
                    // Accepts ぁ through ん, the prolonged sound mark ー and '!', matched over the
                    // whole text.
                    case InputCheckedKind.Hiragana:
                        // ひらがな
                        Regex regHira = new Regex(@"^[ぁ-ん!ー]+$");

                        if (!regHira.IsMatch(this.Text))
                        {
                            errorMessage = "ひらがなのみ入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;
                    // Exactly three digits, a hyphen and four digits, as in "123-4567"; the same
                    // seven digits without the hyphen fail.
                    case InputCheckedKind.ZipCode:
                        // 郵便番号
                        Regex regZip = new Regex(@"^[0-9]{3}[-][0-9]{4}$");

                        if (!regZip.IsMatch(this.Text))
                        {
                            errorMessage = "郵便番号を入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;
                    case InputCheckedKind.Decimal:
                        if (this.decimalPlace == 0)
                        {
                            //マイナスチェック
                            if (this.allowMinus == true)
                            {
                                pattern = @"^-?[0-9]+$";
                            }
                            else
                            {
                                pattern = @"^[0-9]+$";
                            }
                        }
                        else
                        {
                            // With DecimalPlace 2 and AllowMinus true, the pattern is
                            // ^-?[0-9]+([.]?[0-9]{0,2})?$. "12", "12." and "12.5" pass, while
                            // "12.345" and ".5" fail because a digit must come first.
                            pattern = string.Format(@"^{0}{1}{2}{3}",this.allowMinus == true?"-?":string.Empty, "[0-9]+([.]?[0-9]{0,", this.decimalPlace, @"})?$");
                        }

                        //正規表現を利用した入力チェックを行う
                        Regex regDeci = new Regex(pattern);

                        if (!regDeci.IsMatch(this.Text))
                        {
                            //Validationを中止する
                            errorMessage = string.Format("小数点以下が{0}桁以下の実数を入力してください", this.decimalPlace);
                        }
                        else
                        {
                            // With DecimalPlace 0 the text is kept as typed.
                            if (this.decimalPlace != 0)
                            {
                                string formatStr = string.Format("F{0}", this.decimalPlace);

                                // Pads or rounds to exactly DecimalPlace places, so "3.5" becomes
                                // "3.50" with 2 places; the limit check below then reads this
                                // rewritten text.
                                this.Text = Convert.ToDecimal(this.Text).ToString(formatStr);
                            }

                            if (this.usedLimit == true)
                            {
                                //入力判定が通ったらValidationが実行されると判断して処理を開始する
                                if (Convert.ToDecimal(this.Text) > this.maxValue ||
                                    Convert.ToDecimal(this.Text) < this.minValue)
                                {
                                    //Validationを中止する
                                    errorMessage = string.Format("入力範囲は {0} ～ {1} です。", minValue, maxValue);
                                }
                                else
                                {
                                    result = true;
                                }
                            }
                            else
                            {
                                result = true;
                            }
                        }
                        break;
                    // Uses the same pattern and limit rules as Decimal, but the text is never
                    // rewritten, so "3.5" stays "3.5".
                    case InputCheckedKind.Decimal2:
                        if (this.decimalPlace == 0)
                        {
                            //マイナスチェック
                            if (this.allowMinus == true)
                            {
                                pattern = @"^-?[0-9]+$";
                            }
                            else
                            {
                                pattern = @"^[0-9]+$";
                            }
                        }
                        else
                        {
                            pattern = string.Format(@"^{0}{1}{2}{3}", this.allowMinus == true ? "-?" : string.Empty,
                                    "[0-9]+([.]?[0-9]{0,", this.decimalPlace, @"})?$");
                        }

                        //正規表現を利用した入力チェックを行う
                        Regex regDeci2 = new Regex(pattern);

                        if (!regDeci2.IsMatch(this.Text))
                        {
                            //Validationを中止する
                            errorMessage = string.Format("小数点以下が{0}桁以下の実数を入力してください", this.decimalPlace);
                        }
                        else
                        {
                            if (this.usedLimit == true)
                            {
                                //入力判定が通ったらValidationが実行されると判断して処理を開始する
                                if (Convert.ToDecimal(this.Text) > this.maxValue ||
                                    Convert.ToDecimal(this.Text) < this.minValue)
                                {
                                    //Validationを中止する
                                    errorMessage = string.Format("入力範囲は {0} ～ {1} です。", minValue, maxValue);
                                }
                                else
                                {
                                    result = true;
                                }
                            }
                            else
                            {
                                result = true;
                            }
                        }
                        break;
                    // Three hyphen-separated groups of 2–5, 1–4 and 4 digits, as in
                    // "03-1234-5678"; a number without hyphens fails.
                    case InputCheckedKind.Tel:
                        // 電話番号
                        Regex regTel = new Regex(@"^[0-9]{2,5}-[0-9]{1,4}-[0-9]{4}$");

                        if (!regTel.IsMatch(this.Text))
                        {
                            errorMessage = "電話番号を入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;
                    // The symbol and group separators are stripped first, so a display with them
                    // can pass as long as only digits remain; a minus sign or a fractional part
                    // fails.
                    case InputCheckedKind.Currency:
                        // 通貨
                        string temp = RemoveCurrencySign();

                        // 通貨入力文字のチェック
                        Regex regCurrency = new Regex(@"^[0-9]+$");

                        if (!regCurrency.IsMatch(temp))
                        {
                            errorMessage = "通貨表記にしてください。";
                        }
                        else
                        {
                            result = true;
                        }
                        break;
                }
            }
            else
            {
                // Empty text with CanEmpty true passes without reaching any rule.
                result = true;
            }

            return result;
        }
    }
}
