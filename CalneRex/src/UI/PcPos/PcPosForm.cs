/*
 * Takes a payment amount, lets the user pick a card terminal from a combo box, sends the amount
 * over the protocol for that terminal, then records the reply as one saved transaction row and in
 * public result fields before closing. Load creates the shared _PcPosFactory and fills the combo,
 * and closing saves the combo position and disposes the factory. Replies reach the form in three
 * ways: by library events for ids 1 and 4, by a blocking socket read for id 2, and by a one-second
 * timer polling a handler for id 3. The pcpos and handler fields carry state from a send to its
 * later reply.
 */
using CalneRex.Bll;
using CalneRex.Common;
using Intek.PcPosLibrary;
using Newtonsoft.Json;
using PosInterface;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;


namespace CalneRex.UI.PcPos
{
    /// <summary>
    /// Payment dialog for four card-terminal protocols, chosen by dropdown id: 1 SamanKish, 2
    /// Behpardakht, 3 AsanPardakht, 4 Parsian. Each path saves one TransactionPosPc row and fills
    /// the public result fields before the form closes.
    /// </summary>
    public class PcPosForm : RadForm
    {
        /// <summary>
        /// Set to Report at load and to Purchase before each id 1 send, then overwritten with the
        /// factory's GetTransactionType when a result arrives.
        /// </summary>
        TransactionType _tracsactionType;
        /// <summary>
        /// Created once in SetSamanKishSetVariables, used by every id 1 send and disposed in
        /// PcPosForm_FormClosing, so its lifetime matches the form's.
        /// </summary>
        PcPosFactory _PcPosFactory;

        MediaType _mediaType;
        AccountType _accountType;
        /// <summary>
        /// _responseLanguage and _asyncType are passed to each factory Initialization call; with
        /// Asynchronous, the purchase result is handled in the PosResultReceived event handler.
        /// </summary>
        ResponseLanguage _responseLanguage;
        AsyncType _asyncType;

        /// <summary>
        /// isDone, traceNumber, posPcMessage, posPcResponseCode and saveTransId are the results the
        /// caller reads after the dialog closes. isDone is 1 for a successful transaction and 0
        /// otherwise, including on cancel.
        /// </summary>
        public int isDone;
        public string traceNumber;
        public string posPcMessage;
        public int posPcResponseCode;
        public int saveTransId;
        /// <summary>
        /// Copied into BusinessLicenseID of the saved row.
        /// </summary>
        private int bussinessId;
        private string amount;
        /// <summary>
        /// Kept as a field because ResponseReady runs later from the GetResponse event and parses
        /// the reply through pcpos.Response. Each id 4 send replaces it, so parsing always uses the
        /// object created last.
        /// </summary>
        Intek.PcPosLibrary.PCPOS pcpos;
        /// <summary>
        /// Result holder for id 3, replaced on each send and read by asanPardakhtTimer_Tick through
        /// ReturnRes and ReturnResValue.
        /// </summary>
        AsanPardakhtHandler handler;

        private RadLabel radLabel4;
        private RadLabel txtStatus;
        private RadButton SenAmountToPcPosButton;
        private RadLabel radLabel2;
        private Label AmountLabel;
        private Panel panel2;
        private RadButton CancelButton;
        private ComboBox PcPosDropDownList;
        /// <summary>
        /// Both timers tick every 1000 ms, as set in InitializeComponent, and start disabled until
        /// a send path enables them.
        /// </summary>
        private System.Windows.Forms.Timer asanPardakhtTimer;
        private System.Windows.Forms.Timer ParsianTimer;
        private IContainer components = null;

        public PcPosForm(int bussinessId, string amount)
        {
            // Must run first because it creates AmountLabel and the other controls used below.
            InitializeComponent();
            this.bussinessId = bussinessId;
            // The amount is held only as label text, and each send path reads it back from
            // AmountLabel.Text.
            AmountLabel.Text = amount;
        }

        /// <summary>
        /// Returns the Key of the selected KeyValuePair, or -1 when nothing is selected. Any id
        /// outside 1..4 makes the send button do nothing.
        /// </summary>
        int GetId()
        {
            if (PcPosDropDownList.SelectedItem == null) return -1;
            else
            {
                // The cast assumes LoadPcPosList filled the combo with KeyValuePair<int, string>
                // items; an item of any other type throws InvalidCastException here.
                var selectedValue = (KeyValuePair<int, string>)PcPosDropDownList.SelectedItem;
                int id = selectedValue.Key;
                return id;
            }
        }

        /// <summary>
        /// Restores the last selected index from posPcType.txt. Index 0 is never restored, so a
        /// saved 0 leaves the default selection. A missing or unreadable file is ignored.
        /// </summary>
        void ReadCmbId()
        {
            try
            {
                if (File.Exists(CommonBll.WorkingPath + "\\posPcType.txt"))
                {
                    string str1 = File.ReadAllText(CommonBll.WorkingPath + "\\posPcType.txt");
                    // For example, a file holding "2" selects the third entry. An index past the
                    // item count makes SelectedIndex throw ArgumentOutOfRangeException, which the
                    // catch below swallows.
                    if (CommonUtile.MyStrToInt(str1) > 0)
                    {
                        PcPosDropDownList.SelectedIndex = CommonUtile.MyStrToInt(str1);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the combo index, not the Key that GetId returns, so ReadCmbId restores by
        /// position. Reordering the list in LoadPcPosList changes which device comes back.
        /// </summary>
        void SaveCmbId()
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected, so -1 is written, and ReadCmbId
                // then leaves the default because it only restores values above 0.
                int id = PcPosDropDownList.SelectedIndex;
                File.WriteAllText(CommonBll.WorkingPath + "\\posPcType.txt", id.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each protocol needs its own settings; an empty setting shows a balloon and sends
        /// nothing. Status is cleared first so a result from an earlier attempt does not stay on
        /// screen.
        /// </summary>
        private void SenAmountToPcPosButton_Click(object sender, EventArgs e)
        {
            var id = GetId();
            txtStatus.Text = "";
            // Id 1 needs only an IP address. Id 2 needs only a port because it connects to the
            // local machine. Ids 3 and 4 need both an IP address and a port.
            if (id == 1)
            {
                if (string.IsNullOrEmpty(CommonBll.PosPcSamanKishIpAddress))
                {
                    CommonUtile.ShowBallon(SenAmountToPcPosButton, CommonBll.PocPcErrorMessage, ToolTipIcon.Error);
                    return;
                }
                else
                {
                    txtStatus.Visible = true;
                    SamanKishSendAmount();
                }
            }
            else if (id == 2)
            {
                if (string.IsNullOrEmpty(CommonBll.PosPcbehPardakhtPort))
                {
                    CommonUtile.ShowBallon(SenAmountToPcPosButton, CommonBll.PocPcErrorMessage, ToolTipIcon.Error);
                    return;
                }
                else
                {
                    txtStatus.Visible = true;
                    BehpardakhtSendAmount();
                }
            }
            else if (id == 3)
            {
                if (string.IsNullOrEmpty(CommonBll.PosPcAsanPardakhtIpAddress))
                {
                    CommonUtile.ShowBallon(SenAmountToPcPosButton, CommonBll.PocPcErrorMessage, ToolTipIcon.Error);
                    return;
                }
                else if (string.IsNullOrEmpty(CommonBll.PosPcAsanPardakhtPort))
                {
                    CommonUtile.ShowBallon(SenAmountToPcPosButton, CommonBll.PocPcErrorMessage, ToolTipIcon.Error);
                    return;
                }
                else
                {
                    txtStatus.Visible = true;
                    AsanPardakhtSendAmount();
                }

            }
            else if (id == 4)
            {
                if (string.IsNullOrEmpty(CommonBll.PosPcParsianPardakhtIpAddress))
                {
                    CommonUtile.ShowBallon(SenAmountToPcPosButton, CommonBll.PocPcErrorMessage, ToolTipIcon.Error);
                    return;
                }
                else if (string.IsNullOrEmpty(CommonBll.PosPcParsianPardakhtPort))
                {
                    CommonUtile.ShowBallon(SenAmountToPcPosButton, CommonBll.PocPcErrorMessage, ToolTipIcon.Error);
                    return;
                }
                else
                {
                    txtStatus.Visible = true;
                    ParsianPardakhtSendAmount();
                }
            }
        }

        /// <summary>
        /// Parsian sends over LAN, and the reply arrives through the GetResponse event in
        /// ResponseReady. int.Parse throws if the configured port is not numeric, and that happens
        /// before the try block.
        /// </summary>
        private void ParsianPardakhtSendAmount()
        {
            // A new library object is created for every send, so settings changed between clicks
            // take effect on the next attempt.
            pcpos = new Intek.PcPosLibrary.PCPOS();
            pcpos.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Lan;
            pcpos.Ip = CommonBll.PosPcParsianPardakhtIpAddress;
            pcpos.Port = int.Parse(CommonBll.PosPcParsianPardakhtPort);
            pcpos.Amount = CalneRex.Common.CommonUtile.DettachCamma(AmountLabel.Text);
            try
            {
                // The response handler is attached before send_transaction so the reply has a
                // listener as soon as it is sent.
                pcpos.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                pcpos.send_transaction();

                string a1 = pcpos.Request;
            }
            catch (Exception ex)
            {
                // A send error shows a message, saves no row and leaves the form open for another
                // attempt.
                CommonUtile.ShowMessageBox(2, 1, CommonBll.PocPcConnectionError + Environment.NewLine + ex.Message, CommonBll.Error, false);
            }
        }

        private void ResponseReady(string rawResponse)
        {
            // GetParsedResp turns the raw reply into CRLF-separated lines that SavePersianParkhst
            // reads by position.
            string str = pcpos.Response.GetParsedResp(rawResponse);
            SavePersianParkhst(str);
        }

        /// <summary>
        /// Expects lines in a fixed order: RS, TR, PN, TM, AM, TI. For example "RS=00" becomes
        /// "00". On "00" all six lines are read, so a shorter reply throws IndexOutOfRange. On any
        /// other code only line 0 is used.
        /// </summary>
        void SavePersianParkhst(string myRes)
        {
            string[] stringSeparators = new string[] { "\r\n" };
            // StringSplitOptions.None keeps empty entries, so a blank line still takes up a
            // position. For example, "RS=00\r\nTR=12" gives ["RS=00", "TR=12"].
            string[] resValues = myRes.Split(stringSeparators, StringSplitOptions.None);
            TransactionPosPc posPc = new TransactionPosPc();
            posPc.PosPcType = 4;

            var respCode = RemoveCharacter(resValues[0], "RS");
            // Trimming lets a padded code such as " 00" still match the success test below.
            posPc.ResponseCode = Microsoft.VisualBasic.Strings.Trim(respCode);

            if (posPc.ResponseCode.Equals("00"))
            {
                posPc.TraceNumber = RemoveCharacter(resValues[1], "TR");
                posPc.CardNumber = RemoveCharacter(resValues[2], "PN");
                posPc.TerminalId = RemoveCharacter(resValues[3], "TM");
                posPc.Amount = RemoveCharacter(resValues[4], "AM");
                posPc.TransactionDate = RemoveCharacter(resValues[5], "TI");
                // BusinessLicenseID is set only on success, so a failed Parsian row is saved
                // without it.
                posPc.BusinessLicenseID = bussinessId;
                posPc.Message = CommonBll.SuccessfulMessage;
                posPc.IsSuccessful = 1;
            }
            else
            {
                posPc.IsSuccessful = 0;
                posPc.Message = GetResultByParsianResponseCode(posPc.ResponseCode);
            }
            posPcResponseCode = CommonUtile.MyStrToInt(posPc.ResponseCode);
            posPcMessage = posPc.Message;
            // The id returned by SaveTransactionResult is handed to the caller through
            // saveTransId.
            var saveRes = CommonUtile.SaveTransactionResult(posPc);
            saveTransId = saveRes;
            traceNumber = posPc.TraceNumber;
            // This path does not close the form directly. It enables ParsianTimer, which closes
            // the form about one second later from the UI thread.
            DialogResult = DialogResult.OK;
            isDone = posPc.IsSuccessful;
            ParsianTimer.Enabled = true;

        }

        /// <summary>
        /// Turns a Parsian response code into a Persian message; any unlisted code gets the generic
        /// unknown-error text.
        /// </summary>
        string GetResultByParsianResponseCode(string resCode)
        {
            // Trimming makes a padded code such as " 51" hit the "51" case instead of the default.
            resCode = Microsoft.VisualBasic.Strings.Trim(resCode);
            switch (resCode)
            {
                case "12":
                    return "تراکنش نا معتبر است";
                case "50":
                    return "عدم برقراری ارتباط به مرکز";
                case "51":
                    return  "موجودی کافی نمی باشد";
                case "54":
                    return  "تاریخ انقضای کارت سپری شده است";
                case "55":
                    return  "رمز کارت اشتباه است";
                case "56":
                    return  "کارت نا معتبر است";
                case "58":
                    return  "پایانه غیر مجاز است";
                case "61":
                    return  "مبلغ تراکنش بیش از حد مجاز است";
                case "65":
                    return  "تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
                case "99":
                    return "لغو درخواست";
                default:
                    return "خطای ناشناخته";
            }
        }
        /// <summary>
        /// Removes every occurrence of the tag and of "=", not only the prefix. For example
        /// "TR=123" gives "123", but a value that itself contains the tag letters would lose them
        /// too.
        /// </summary>
        string RemoveCharacter(string input, string firstCharacter)
        {
            var a = input.Replace(firstCharacter, "").Replace("=", "");
            return Microsoft.VisualBasic.Strings.Trim(a);
        }

        private void SamanKishSendAmount()
        {
            // PurchaseInitialization points the factory at the configured LAN address and
            // initializes it before PcStarterPurchase sends the amount. The result comes back
            // through PosResultReceived.
            PurchaseInitialization();
            _PcPosFactory.PcStarterPurchase(CommonUtile.DettachCamma(AmountLabel.Text), string.Empty, string.Empty,"");
        }

        /// <summary>
        /// localPort 10 is passed both here and inside TransactionMediaInitialization, so
        /// Initialization runs twice per purchase.
        /// </summary>
        private void PurchaseInitialization()
        {
            var localPort = 10;
            _tracsactionType = TransactionType.Purchase;
            TransactionMediaInitialization();
            _PcPosFactory.Initialization(_responseLanguage, localPort, _asyncType);
        }

        private void TransactionMediaInitialization()
        {
            // The configured IP address is read on every send, so a changed setting applies to the
            // next purchase.
            _PcPosFactory.SetLan(CommonBll.PosPcSamanKishIpAddress);
            _PcPosFactory.Initialization(_responseLanguage, 10, _asyncType);

        }
        /// <summary>
        /// Runs once at load. The result handler is attached here, so the factory must exist before
        /// any SamanKish send. Calling this twice would attach the handler twice.
        /// </summary>
        private void SetSamanKishSetVariables()
        {
            _mediaType = MediaType.LanCard;
            _accountType = AccountType.None;
            _responseLanguage = ResponseLanguage.English;
            _asyncType = AsyncType.Asynchronous;
            _tracsactionType = TransactionType.Report;
            if (_PcPosFactory == null)
                _PcPosFactory = new PcPosFactory();
            _PcPosFactory.PosResultReceived += _PosClient_PosResultReceived;
        }

        /// <summary>
        /// Only purchase results are handled; other transaction types the factory reports are
        /// ignored.
        /// </summary>
        private void _PosClient_PosResultReceived(PosResult posResult)
        {

            // The transaction type is read back from the factory, replacing the Purchase value set
            // before sending, so only results the factory reports as purchases go on.
            _tracsactionType = _PcPosFactory.GetTransactionType();
            if (_tracsactionType == TransactionType.Purchase)
            {
                PurchaseResultReceived(posResult);
            }
        }

        /// <summary>
        /// The result may be raised off the UI thread, so control access and saving are marshalled
        /// with Invoke. isDone is reset first so a null result leaves it at 0 and saves nothing.
        /// </summary>
        private void PurchaseResultReceived(PosResult posResult)
        {
            isDone = 0;
            // A null result returns before any message or save, so the form stays open with isDone
            // 0.
            if (posResult == null) return;
            // Set before the branch so the caller gets the numeric code for both success and
            // failure.
            posPcResponseCode = CommonUtile.MyStrToInt(posResult.ResponseCode);
            // On this path "00" is the only success code.
            if (posResult.ResponseCode == "00")
            {
                isDone = 1;
                if (InvokeRequired)
                    Invoke(new MethodInvoker(delegate
                    {
                        posPcMessage = CommonBll.SuccessfulMessage;
                        txtStatus.Text = posPcMessage;
                    }));
                else
                {
                    posPcMessage = CommonBll.SuccessfulMessage;
                    txtStatus.Text = posPcMessage;
                }
            }
            else
            {
                if (InvokeRequired)
                    Invoke(new MethodInvoker(delegate
                    {
                        // For example, a ResponseDescription of X gives UnSuccessfulMessage
                        // followed by "(X)".
                        posPcMessage = CommonBll.UnSuccessfulMessage + "(" + posResult.ResponseDescription + ")";
                        txtStatus.Text = posPcMessage;
                    }));
                else
                {
                    posPcMessage = CommonBll.UnSuccessfulMessage + "(" + posResult.ResponseDescription + ")";
                    txtStatus.Text = posPcMessage;
                }
            }
            // Saving goes through the UI thread too, because SaveSamanKishResponse sets
            // DialogResult and closes the form.
            if (InvokeRequired)
                Invoke(new MethodInvoker(delegate
                {
                    SaveSamanKishResponse(posResult);

                }));
            else
            {
                SaveSamanKishResponse(posResult);
            }
        }

        /// <summary>
        /// The saved Message is the device's ResponseDescription, while posPcMessage was already
        /// set from the common success or failure text.
        /// </summary>
        private void SaveSamanKishResponse(PosResult posResult)
        {
            // IsSuccessful copies isDone, which PurchaseResultReceived set before calling this
            // method.
            var posPc = new TransactionPosPc
            {
                PosPcType = 1,
                Amount = posResult.ReqAmount,
                ResponseCode = posResult.ResponseCode,
                Message = posResult.ResponseDescription,
                CardNumber = posResult.CardNumberMask,
                TerminalId = posResult.TerminalId,
                TraceNumber = posResult.TraceNumber,
                TransactionDate = posResult.TxnDate,
                BusinessLicenseID = bussinessId,
                IsSuccessful = isDone
            };
            var saveRes = CommonUtile.SaveTransactionResult(posPc);
            saveTransId = saveRes;
            traceNumber = posResult.TraceNumber;
            DialogResult = DialogResult.OK;
            // Close raises FormClosing, which writes the combo position and disposes the factory.
            this.Close();
        }

        /// <summary>
        /// SetSamanKishSetVariables must run before the list loads so the factory exists for
        /// FormClosing even when no send is made.
        /// </summary>
        private void PcPosForm_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            SetSamanKishSetVariables();
            // The list is filled before ReadCmbId so the restored index has an item to select.
            PosPcUtils.LoadPcPosList(PcPosDropDownList);
            ReadCmbId();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // isDone is reset so a cancel after an earlier failed attempt still reports 0. The
            // designer also gives CancelButton a DialogResult of Cancel.
            isDone = 0;
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Dispose is called on every close, including cancel, and relies on the factory created at
        /// load.
        /// </summary>
        private void PcPosForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close path. The combo position is saved before the factory is
            // disposed.
            SaveCmbId();
            _PcPosFactory.Dispose();
        }

        private void BehpardakhtSendAmount()
        {
            string amount = CalneRex.Common.CommonUtile.DettachCamma(AmountLabel.Text);
            TcpClient client = null;

            try
            {
                ServicePointManager.Expect100Continue = false;

                // The 10025-byte buffer caps the reply size; the read loop stops when the buffer
                // is full.
                byte[] buffl = new byte[10025];
                // Connects to the local machine on the configured port. ushort.Parse throws for a
                // non-numeric port or one outside 0..65535, and the catch below reports that as a
                // connection error.
                client = new TcpClient("127.0.0.1",
                    ushort.Parse(CommonBll.PosPcbehPardakhtPort));
               
                // The TcpClient(host, port) constructor connects synchronously and throws when it
                // fails, so this check covers only a client that is somehow left unconnected.
                if (!client.Connected)
                {
                    CommonUtile.ShowMessageBox(2, 1, CommonBll.PocPcConnectionError,CommonBll.Error, false);
                    return;
                }

                NetworkStream stream = client.GetStream();
                // Builds {"ServiceCode" :"1","Amount":"N"}; the Amount pair is left out when the
                // amount is empty.
                string str1 = "{\"ServiceCode\" :\"1";
                // For an empty amount the request is just {"ServiceCode" :"1"}.
                if (amount.Length > 0)
                    str1 += "\",\"Amount\":\"" + amount;

                str1 += "\"}";

                byte[] buffr = System.Text.Encoding.ASCII.GetBytes(str1);
                stream.Write(buffr, 0, buffr.Length);
                // Set after the write, so the 180000 ms (three-minute) limit applies to waiting
                // for the reply while the card is handled. A timeout throws an IOException, which
                // the catch below reports.
                stream.ReadTimeout = 180000;

                // Reads until the bytes received so far form a complete JSON reply, the stream
                // ends or the buffer is full. Only the bytes that were read are decoded.
                Int32 bytes = 0;
                Int32 read;
                Dictionary<string, string> values = null;
                do
                {
                    // Each Read appends at offset bytes and asks for no more than the space left
                    // in the buffer.
                    read = stream.Read(buffl, bytes, buffl.Length - bytes);
                    bytes += read;
                    // The whole prefix is decoded again on each pass, so a JSON object that
                    // arrives split across reads parses once its last part is in.
                    var jsonResString = System.Text.Encoding.UTF8.GetString(buffl, 0, bytes);
                    try
                    {
                        values = JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonResString);
                    }
                    catch (JsonException)
                    {
                        // The parse error is rethrown only when no more data can arrive. Otherwise
                        // the partial JSON waits for the next read.
                        if (read == 0 || bytes == buffl.Length) throw;
                    }
                } while (values == null && read > 0 && bytes < buffl.Length);
                // ParseJson saves the row and closes the form before the socket is closed on the
                // next line.
                ParseJson(values);
                client.Close();
            }
            catch (Exception e)
            {
                // Closing is wrapped again because client is still null when the constructor
                // threw.
                try
                {
                    CommonUtile.ShowMessageBox(2, 1, CommonBll.PocPcConnectionError+ Environment.NewLine+ e.Message, CommonBll.Error, false);
                    // After a failure the form stays open and no row is saved.
                    client.Close();
                }
                catch
                {
                   
                }
            }
        }

        /// <summary>
        /// ReturnCode "100" means success. "112" and "114" get specific failure texts. Any other
        /// code puts the status-label text into posPcMessage. Amount keeps the label text with its
        /// separators, unlike the other paths.
        /// </summary>
        private void ParseJson(Dictionary<string, string> values)
        {
            // Reset so a reply with no ReturnCode key is saved as unsuccessful.
            isDone = 0;
            string date = "", time = "";
            TransactionPosPc posPc = new TransactionPosPc();
            posPc.PosPcType = 2;
            posPc.Amount = AmountLabel.Text;
            posPc.BusinessLicenseID = bussinessId;
            // Keys are matched exactly and in any order; keys that are not listed are ignored.
            foreach (KeyValuePair<string, string> entry in values)
            {
                if (entry.Key == "PAN")
                {
                    // An empty PAN leaves CardNumber unset instead of saving an empty string.
                    if (entry.Value.Length > 0)
                    {
                        posPc.CardNumber = entry.Value;
                    }
                }
                else if (entry.Key == "TraceNumber")
                    posPc.TraceNumber = entry.Value;
                else if (entry.Key == "TerminalNo")
                    posPc.TerminalId = entry.Value;
                else if (entry.Key == "TransactionDate")
                    date = entry.Value;
                else if (entry.Key == "TransactionTime")
                    time = entry.Value;
                else if (entry.Key == "ReturnCode")
                {
                    posPcResponseCode = CommonUtile.MyStrToInt(entry.Value);
                    posPc.ResponseCode = entry.Value;
                    // For example, "100" gives SuccessfulMessage and isDone 1. "112" gives
                    // UnSuccessfulMessage, isDone 0, and a fixed suffix added to posPcMessage and
                    // to the saved Message.
                    posPc.Message = entry.Value == "100" ? CommonBll.SuccessfulMessage : CommonBll.UnSuccessfulMessage;
                    txtStatus.Text = entry.Value == "100" ? CommonBll.SuccessfulMessage : CommonBll.UnSuccessfulMessage;
                    isDone = entry.Value == "100" ? 1 : 0;
                    if (entry.Value.Equals("112"))
                    {
                        posPcMessage = CommonBll.UnSuccessfulMessage + "(رمز صحیح نمی باشد)";
                        posPc.Message = posPcMessage;
                    }
                    else if (entry.Value.Equals("114"))
                    {
                        posPcMessage = CommonBll.UnSuccessfulMessage + "(لغو عملیات توسط کاربر)";
                        posPc.Message = posPcMessage;

                    }
                    else posPcMessage = txtStatus.Text;


                }
            }
            // Date and time are joined with a space; if either key is missing, that part stays
            // empty.
            posPc.TransactionDate = date + " " + time;
            SavebehpardakhtResponse(posPc);
        }

        private void SavebehpardakhtResponse(TransactionPosPc posPc)
        {
            // IsSuccessful comes from the isDone value that ParseJson computed from ReturnCode.
            posPc.IsSuccessful = isDone;
            var saveRes = CommonUtile.SaveTransactionResult(posPc);
            saveTransId = saveRes;
            traceNumber = posPc.TraceNumber;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// AsanPardakht pays asynchronously with a 30000 ms, or 30 s, timeout. The handler is
        /// polled by asanPardakhtTimer every second instead of using a callback.
        /// </summary>
        private void AsanPardakhtSendAmount()
        {
            PosInterface.PCPos pcPos = new PosInterface.PCPos();
            pcPos.InitLAN(CommonBll.PosPcAsanPardakhtIpAddress, Convert.ToInt32(CommonBll.PosPcAsanPardakhtPort));
            pcPos.TimeOutPerTransaction = 30000;
            string amount = CalneRex.Common.CommonUtile.DettachCamma(AmountLabel.Text);
            handler = new AsanPardakhtHandler();
            // The handler object receives the result, and asanPardakhtTimer starts polling it
            // right after the call.
            pcPos.DoASyncPayment(amount, "", "", DateTime.Now, handler);
            asanPardakhtTimer.Enabled = true;
        }

        private void asanPardakhtTimer_Tick(object sender, EventArgs e)
        {
            // This runs at most once per tick; the return leaves after the first result. The timer
            // is disabled before saving so a slow save cannot cause a second save.
            while (handler.ReturnRes != 0)
            {
                asanPardakhtTimer.Enabled = false;
                PosInterface.TransactionResult result = handler.ReturnResValue;
                isDone = result.ErrorCode == 0 ? 1 : 0;
                SaveAsanPardakhtResponse(result);
                // Cleared so the same result is not read or saved again.
                handler.ReturnRes = 0;
                return;
            }
        }

        private void SaveAsanPardakhtResponse(PosInterface.TransactionResult transactionResult)
        {
            TransactionPosPc posPc = new TransactionPosPc
            {
                PosPcType = 3,
                Amount = transactionResult.PaymentAmount,
                ResponseCode = transactionResult.ErrorCode.ToString(),
                Message = transactionResult.ErrorMsg,
                CardNumber = transactionResult.CardNumber.Replace("DDDDDD", "##"),
                TerminalId = transactionResult.TerminalId,
                TraceNumber = transactionResult.RRN,
                TransactionDate = transactionResult.DateTime,
                BusinessLicenseID = bussinessId,
                IsSuccessful = isDone
            };
            // Unlike id 1, posPcMessage here is the device's own ErrorMsg, the same text saved in
            // the row.
            posPcResponseCode = transactionResult.ErrorCode;
            posPcMessage = transactionResult.ErrorMsg;
            var saveRes = CommonUtile.SaveTransactionResult(posPc);
            saveTransId = saveRes;
            traceNumber = transactionResult.RRN;
            DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// Gives the Parsian result one tick to settle, then closes on the UI thread.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so a tick that is already queued cannot call Close a
            // second time.
            ParsianTimer.Enabled = false;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds both timers, because they were created with this.components, so
            // disposing it disposes them as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the right-to-left layout and wires the Click, Tick, Load and FormClosing handlers
        /// above. Both timers get a 1000 ms interval and stay disabled until a send path enables
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatus = new Telerik.WinControls.UI.RadLabel();
            this.SenAmountToPcPosButton = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.PcPosDropDownList = new System.Windows.Forms.ComboBox();
            this.asanPardakhtTimer = new System.Windows.Forms.Timer(this.components);
            this.ParsianTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenAmountToPcPosButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.radLabel4.Font = new System.Drawing.Font("IRANSans", 8.5F);
            this.radLabel4.Location = new System.Drawing.Point(304, 58);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(42, 23);
            this.radLabel4.TabIndex = 100;
            this.radLabel4.Text = "دستگاه:";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.AutoSize = false;
            this.txtStatus.BackColor = System.Drawing.SystemColors.Control;
            this.txtStatus.Font = new System.Drawing.Font("IRANSans", 7.5F);
            this.txtStatus.ForeColor = System.Drawing.Color.Maroon;
            this.txtStatus.Location = new System.Drawing.Point(7, 98);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStatus.Size = new System.Drawing.Size(389, 24);
            this.txtStatus.TabIndex = 98;
            this.txtStatus.Text = "در انتظار پاسخ از دستگاه ...";
            this.txtStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtStatus.Visible = false;
            // 
            // SenAmountToPcPosButton
            // 
            this.SenAmountToPcPosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SenAmountToPcPosButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SenAmountToPcPosButton.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SenAmountToPcPosButton.ForeColor = System.Drawing.Color.Black;
            this.SenAmountToPcPosButton.Image = global::CalneRex.Properties.Resources.senAmountToPcPosIcon;
            this.SenAmountToPcPosButton.ImageAlignment = System.Drawing.ContentAlignment.TopRight;
            this.SenAmountToPcPosButton.Location = new System.Drawing.Point(94, 135);
            this.SenAmountToPcPosButton.Name = "SenAmountToPcPosButton";
            this.SenAmountToPcPosButton.Padding = new System.Windows.Forms.Padding(8, 0, 0, 4);
            this.SenAmountToPcPosButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SenAmountToPcPosButton.Size = new System.Drawing.Size(182, 39);
            this.SenAmountToPcPosButton.TabIndex = 97;
            this.SenAmountToPcPosButton.TabStop = false;
            this.SenAmountToPcPosButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SenAmountToPcPosButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SenAmountToPcPosButton.ThemeName = "Office2010Silver";
            this.SenAmountToPcPosButton.Click += new System.EventHandler(this.SenAmountToPcPosButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountToPcPosButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.senAmountToPcPosIcon;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountToPcPosButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountToPcPosButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.TopRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountToPcPosButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountToPcPosButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.RadButtonElement)(this.SenAmountToPcPosButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(8, 0, 0, 4);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SenAmountToPcPosButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SenAmountToPcPosButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SenAmountToPcPosButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SenAmountToPcPosButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SenAmountToPcPosButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.radLabel2.Font = new System.Drawing.Font("IRANSans", 8.5F);
            this.radLabel2.Location = new System.Drawing.Point(304, 19);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(29, 23);
            this.radLabel2.TabIndex = 101;
            this.radLabel2.Text = "مبلغ:";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // AmountLabel
            // 
            this.AmountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AmountLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(226)))));
            this.AmountLabel.Font = new System.Drawing.Font("IRANSans", 13F);
            this.AmountLabel.Location = new System.Drawing.Point(65, 11);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(235, 31);
            this.AmountLabel.TabIndex = 102;
            this.AmountLabel.Text = "0";
            this.AmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.CancelButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 187);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(407, 52);
            this.panel2.TabIndex = 103;
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.Location = new System.Drawing.Point(3, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CancelButton.Size = new System.Drawing.Size(94, 44);
            this.CancelButton.TabIndex = 26;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PcPosDropDownList
            // 
            this.PcPosDropDownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PcPosDropDownList.Font = new System.Drawing.Font("IRANSans", 10F);
            this.PcPosDropDownList.FormattingEnabled = true;
            this.PcPosDropDownList.Location = new System.Drawing.Point(65, 55);
            this.PcPosDropDownList.MaxDropDownItems = 30;
            this.PcPosDropDownList.Name = "PcPosDropDownList";
            this.PcPosDropDownList.Size = new System.Drawing.Size(233, 30);
            this.PcPosDropDownList.TabIndex = 104;
            // 
            // asanPardakhtTimer
            // 
            this.asanPardakhtTimer.Interval = 1000;
            this.asanPardakhtTimer.Tick += new System.EventHandler(this.asanPardakhtTimer_Tick);
            // 
            // ParsianTimer
            // 
            this.ParsianTimer.Interval = 1000;
            this.ParsianTimer.Tick += new System.EventHandler(this.ParsianTimer_Tick);
            // 
            // PcPosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 239);
            this.Controls.Add(this.PcPosDropDownList);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.SenAmountToPcPosButton);
            this.Font = new System.Drawing.Font("IRANSans", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PcPosForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ارسال  به دستگاه پوز بانکی";
            this.ThemeName = "Office2010Silver";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PcPosForm_FormClosing);
            this.Load += new System.EventHandler(this.PcPosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenAmountToPcPosButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
