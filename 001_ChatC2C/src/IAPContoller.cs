/*
 * Drives in-app purchases for consumable shop items through Unity IAP, with the game server taking
 * part at each step. A purchase runs as a coroutine state machine: it asks the server for an order
 * ID, starts the store purchase, and splits the receipt's payload into JSON and signature. It then
 * sends these to the server for validation and confirms the store's pending purchase only after
 * the server succeeds. Store callbacks and network callbacks advance the flow only by writing the
 * shared IAPState, and the coroutine reads that state once per frame. Purchases that arrive while
 * no order ID is held are queued and later replayed through the same coroutine, one at a time.
 */
using System.Collections;
using System.Collections.Generic;
using JsonFx.Json;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

/// <summary>
/// Scene-persistent singleton that is also the Unity IAP store listener, so the store's initialize,
/// purchase and failure callbacks arrive on this object.
/// </summary>
public class IAPContoller : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// Set only in OnInitialized, and IsInitialized needs it non-null together with the controller.
    /// </summary>
    static private IExtensionProvider m_StoreExtensionProvider;
    /// <summary>
    /// Built in OnInitialized from the tangle data and bundle identifier, and used only by
    /// CheckValidate.
    /// </summary>
    private CrossPlatformValidator m_Validator;
    /// <summary>
    /// Static, so Init skips re-initializing while any earlier instance has already received a
    /// controller.
    /// </summary>
    private static IStoreController m_StoreController = null;

    public static IAPContoller instance;

    //IAP 통신 관련.
    public Product m_LastPurchaseProduct = null;

    /// <summary>
    /// True while RestoreProducts is running, which makes RestoreAble refuse to start a second
    /// replay over the same queue.
    /// </summary>
    private bool m_OnRestoreProduct = false;
    /// <summary>
    /// Purchases that ProcessPurchase received while ServerOrderID was empty, kept unconfirmed
    /// until RestoreProducts replays them.
    /// </summary>
    private List<Product> m_ListPreProducts = new List<Product>();
    /// <summary>
    /// Rich-text tags wrapped around some log lines.
    /// </summary>
    string colorS = "<color=magenta>";
    string colorE = "</color>";

    /// <summary>
    /// Written by OnPurchaseFailed and read by GetPopupMsg to pick the failure message.
    /// </summary>
    private PurchaseFailureReason m_PurchaseFailReason;

    /// <summary>
    /// Empty whenever no purchase flow holds an order; ProcessPurchase relies on this to tell a
    /// queued purchase from a live one.
    /// </summary>
    private string m_ServerOrderID = string.Empty;
    private string m_IapReceipt = string.Empty;
    private string m_Signature = string.Empty;

    /// <summary>
    /// Holds the state that was current before the last write through the IAPState setter, so the
    /// WebException step can return to the request that was waiting.
    /// </summary>
    private IAPProcessStep m_PreIAPState = IAPProcessStep.None;
    private IAPProcessStep m_IAPState = IAPProcessStep.None;
    
    /// <summary>
    /// Bundles the arguments for IAPBuyProcess, because the string form of StartCoroutine passes a
    /// single object. A null product means a new store purchase, and a non-null product means a
    /// queued purchase being replayed.
    /// </summary>
    private class IapData
    {
        public ShopData shopData;
        public System.Action okFunc;
        public System.Action cancelFunc;
        public Product product;
        public IapData(ShopData shopdata, System.Action okfunc, System.Action cancelfunc, Product product)
        {
            this.shopData = shopdata;
            this.okFunc = okfunc;
            this.cancelFunc = cancelfunc;
            this.product = product;
        }
    }

    void Awake()
    {
        instance = this;
        // Keeps the listener alive across scene loads so that store callbacks still reach it.
        DontDestroyOnLoad(this);
    }

    public void Init()
    {
        // Only the static controller is checked here; InitializePurchasing checks the full
        // IsInitialized condition again.
        if (m_StoreController == null)
        {
            DebugFileLogger.Log("IAPContoller :: InitializePurchasing");
            this.InitializePurchasing();
        }
    }

    /// <summary>
    /// Returns null for an empty ID, before the store is initialized, or when the store does not
    /// know the product; otherwise returns the store's formatted price text.
    /// </summary>
    public string GetLocalizePrice(string pID)
    {
        if (string.IsNullOrEmpty(pID))
        {
            return null;
        }

        if (!IsInitialized())
        {
            return null;
        }

        Product product = m_StoreController.products.WithID(pID);
        if (product == null)
        {
            return null;
        }

        return product.metadata.localizedPriceString;
    }

    public void InitializePurchasing()
    {
        if (this.IsInitialized())
        {
            return;
        }

        // Every shop entry with a non-empty item_id is registered as a consumable, and entries
        // without one are left out of the store. Initialization completes asynchronously through
        // OnInitialized or OnInitializeFailed.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        foreach (var pair in JSonDataManager.instance.GetShopDataDics())
        {
            if (pair.Value.item_id != null
                && pair.Value.item_id.Length > 0)
            {
                DebugFileLogger.Log(colorS + "IAPContoller :: AddProduct : " + pair.Value.shop_id + " / " + pair.Value.item_id);
                builder.AddProduct(pair.Value.item_id, ProductType.Consumable);
            }
        }

        UnityPurchasing.Initialize(this, builder);
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        DebugFileLogger.Log("IAPContoller::OnInitialized: PASS");
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
        // The validator is bound to the running app's bundle identifier.
        m_Validator = new CrossPlatformValidator(GooglePlayTangle.Data(), AppleTangle.Data(), Application.bundleIdentifier);

        for (int i = 0; i < m_StoreController.products.all.Length; i++)
        {
            DebugFileLogger.Log(m_StoreController.products.all[i].metadata.localizedTitle);
            DebugFileLogger.Log(m_StoreController.products.all[i].metadata.isoCurrencyCode);
            DebugFileLogger.Log(m_StoreController.products.all[i].metadata.localizedPriceString);
        }
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        DebugFileLogger.Log("IAPContoller::OnInitializeFailed InitializationFailureReason:" + error);
    }

    /// <summary>
    /// Both store references must be set; a failed initialization leaves both null.
    /// </summary>
    public bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    /// <summary>
    /// Completes a purchase that ProcessPurchase left pending. It needs an initialized controller,
    /// and it is called only after the server accepts the receipt.
    /// </summary>
    public void ConfirmProduct(Product product)
    {
        DebugFileLogger.Log("IAPContoller :: ConfirmProduct " + product.metadata.localizedTitle);
        m_StoreController.ConfirmPendingPurchase(product);
    }

    /// <summary>
    /// Each failure path sets FailIAPBilling at once; on success, the result arrives later through
    /// ProcessPurchase or OnPurchaseFailed.
    /// </summary>
    void BuyProductID(string productId)
    {
        if (IsInitialized())
        {
            Product product = m_StoreController.products.WithID(productId);

            if (product != null && product.availableToPurchase)
            {
                DebugFileLogger.Log("IAPContoller :: Purchase : " + product.definition.id + "  / Payload : " + GameGlobal.instance.userInfo.UID.ToString());
                // The user's UID is passed as the developer payload.
                m_StoreController.InitiatePurchase(product, GameGlobal.instance.userInfo.UID.ToString()); //UserID를 보내서 서버 콜백에서 유저에게 지급되도록.
            }
            else
            {
                DebugFileLogger.Log("IAPContoller :: BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                IAPState = IAPProcessStep.FailIAPBilling;
            }
        }
        else
        {
            DebugFileLogger.Log("IAPContoller :: BuyProductID FAIL. Not initialized.");
            IAPState = IAPProcessStep.FailIAPBilling;
        }
    }

    public void RestorePurchases()
    {
        if (!IsInitialized())
        {
            DebugFileLogger.Log("IAPContoller :: RestorePurchases FAIL. Not initialized.");
            return;
        }

        // Restoring transactions is attempted only on Apple players. Any restored transactions
        // come back through ProcessPurchase and, with no active order, go into the queue.
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            DebugFileLogger.Log("IAPContoller :: RestorePurchases started ...");
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            apple.RestoreTransactions((result) =>
            {
                DebugFileLogger.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        else
        {
            DebugFileLogger.Log("IAPContoller::RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }

    bool RestoreAble()
    {
        // Replay needs an initialized store, at least one queued purchase, and no replay already
        // running.
        return IsInitialized() && m_ListPreProducts.Count > 0 && m_OnRestoreProduct == false; 
    }

    public void TryRestoreProducts()
    {
        if(RestoreAble())
        {
            StartCoroutine("RestoreProducts");
        }
    }

    /// <summary>
    /// Purchases are replayed one at a time, because each IAPBuyProcess is awaited before the next
    /// starts and they all share this object's single state fields.
    /// </summary>
    IEnumerator RestoreProducts()
    {
        DebugFileLogger.Log("IAPContoller::Start RestoreProducts");

        m_OnRestoreProduct = true;

        for (int i = 0; i < m_ListPreProducts.Count; i++)
        {
            // The lookup uses the store-specific ID, while registration in InitializePurchasing
            // used item_id.
            string itemID = m_ListPreProducts[i].definition.storeSpecificId;
            ShopData shopData = JSonDataManager.instance.GetShopDataByAppStoreId(itemID);
            Product preProduct = m_ListPreProducts[i];
            
            // A purchase with no matching shop data is skipped. It is still removed from the queue
            // when the loop ends, without being confirmed.
            if(shopData == null)
            {
                continue;
            }

            IapData iapData = new IapData(shopData, null, null, preProduct);

            yield return StartCoroutine("IAPBuyProcess", iapData);
        }

        // The queue is cleared whether each replay succeeded or not; a replay that failed leaves
        // its product unconfirmed at the store.
        m_ListPreProducts.Clear();
        m_OnRestoreProduct = false;
    }

    private void PrintPurchaseEvent(PurchaseEventArgs args)
    {
        DebugFileLogger.Log("IAPContoller::PrintPurchaseEvent / def.id : " + args.purchasedProduct.definition.id
                            + " def.sid : " + args.purchasedProduct.definition.storeSpecificId
                            + " def.type : " + args.purchasedProduct.definition.type
                            + " meta.title" + args.purchasedProduct.metadata.localizedTitle);
    }

    //UnityIAP에서 구입처리 되자마자 호출되는 콜백.
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        // Store callback for every completed or restored transaction.
        PrintPurchaseEvent(args);

        // Remembered so that IAPBuyProcess can confirm this product after server validation
        // succeeds.
        m_LastPurchaseProduct = args.purchasedProduct;

        // An empty ServerOrderID means no purchase flow is waiting on billing, so the transaction
        // is queued for a later replay instead of advancing the state machine.
        if (ServerOrderID == string.Empty)
        {
            //리스토어
            m_ListPreProducts.Add(args.purchasedProduct);
        }
        else
        {
            IAPState = IAPProcessStep.SuccIAPBilling;
            // Parses the receipt into IapReceipt and Signature before the coroutine, on a later
            // frame, moves into receipt validation.
            SetReceiptSigature(args.purchasedProduct.receipt);       
        }

        // Returning Pending keeps every transaction open at the store until ConfirmProduct is
        // called.
        return PurchaseProcessingResult.Pending; //협의 안된 결제는 Confirm 하지 않음.      
    }
    

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // Moves the coroutine to its IAP failure result; the stored reason picks the popup text.
        IAPState = IAPProcessStep.FailIAPBilling;
        DebugFileLogger.Log(string.Format("IAPContoller::OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));

        m_PurchaseFailReason = failureReason;
    }

    /// <summary>
    /// 네트워크 처리 도중 Exception 예외처리.
    /// </summary>
    public void OnNetworkException()
    {
        // Network errors are ignored when no purchase flow is running, and a repeated error is
        // ignored while one is already pending. Otherwise the WebException step in IAPBuyProcess
        // decides where to resume.
        if (IAPState == IAPProcessStep.None || IAPState == IAPProcessStep.WebException)
        {
            return;
        }

        IAPState = IAPProcessStep.WebException;
        DebugFileLogger.Log("IAPContoller::OnNetworkException");
    }

    /// <summary>
    /// Checks the receipt locally with the cross-platform validator. It returns false only when
    /// IAPSecurityException is thrown, and any other exception passes to the caller.
    /// </summary>
    private bool CheckValidate(PurchaseEventArgs args)
    {
        bool validateResult = true;
        try
        {
            // On Google Play, result has a single product ID.
            // On Apple stores, receipts contain multiple products.
            var result = m_Validator.Validate(args.purchasedProduct.receipt);
            // For informational purposes, we list the receipt(s)
            DebugFileLogger.Log("IAPContoller::CheckValidate Success : ");
            foreach (IPurchaseReceipt productReceipt in result)
            {
                DebugFileLogger.Log(productReceipt.productID);
                DebugFileLogger.Log(productReceipt.purchaseDate);
                DebugFileLogger.Log(productReceipt.transactionID);
            }
        }
        catch (IAPSecurityException)
        {
            DebugFileLogger.Log("IAPContoller::CheckValidate Fail // Invalid receipt, not unlocking content");
            validateResult = false;
        }

        return validateResult;
    }

	/// <summary>
	/// Entry point for a new store purchase. Completion is reported through the callbacks handed on
	/// to the server request and through a popup.
	/// </summary>
	public void BuyIAP(ShopData data, System.Action okFunc, System.Action cancelFunc)
    {
        IapData iapData = new IapData(data, okFunc, cancelFunc, null);
        StartCoroutine("IAPBuyProcess", iapData);
    }

    public IAPProcessStep PreIAPState
    {
        get { return m_PreIAPState; }
        set { m_PreIAPState = value; }
    }

    /// <summary>
    /// Each write also copies the old value into PreIAPState. For example, moving from
    /// WaitServerOrderID to WebException leaves PreIAPState at WaitServerOrderID.
    /// </summary>
    public IAPProcessStep IAPState
    {
        get { return m_IAPState; }
        set
        {
            //이전 상태값 저장.
            m_PreIAPState = m_IAPState;
            m_IAPState = value;
        }
    }

    public string ServerOrderID
    {
        get { return m_ServerOrderID; }
        set { m_ServerOrderID = value; }
    }

    public string IapReceipt
    {
        get { return m_IapReceipt; }
        set { m_IapReceipt = value; }
    }

    public string Signature
    {
        get { return m_Signature; }
        set { m_Signature = value; }
    }

    /// <summary>
    /// Resets the per-purchase fields. Clearing ServerOrderID here means that store purchases
    /// arriving before the new order ID comes back are queued by ProcessPurchase.
    /// </summary>
    private void InitIAPValue()
    {
        this.m_PreIAPState = IAPProcessStep.None;
        this.IAPState = IAPProcessStep.BeginServerOrderID;
        this.ServerOrderID = string.Empty;
        this.IapReceipt = string.Empty;
        this.Signature = string.Empty;
    }

    /// <summary>
    /// Network callback: stores the order ID and lets the coroutine go on to billing or, for a
    /// replay, to validation.
    /// </summary>
    public void OnSuccServerOrderID(string serverOrderID)
    {
        IAPState = IAPProcessStep.SuccServerOrderID;
        ServerOrderID = serverOrderID;
    }

    public void OnFailServerOrdrID()
    {
        IAPState = IAPProcessStep.FailServerOrderID;
    }

    public void OnSuccReceiptValidate()
    {
        IAPState = IAPProcessStep.SuccReceiptValidate;
    }

    public void OnFailReceiptValidate()
    {
        IAPState = IAPProcessStep.FailReceiptValidate;
    }

    /// <summary>
    /// Fills IapReceipt and Signature from the receipt. The parse result is not checked, so fields
    /// that are missing keep their earlier values, which are empty after InitIAPValue.
    /// </summary>
    public void SetReceiptSigature(string receiptFromAppMarket)
    {
        DebugFileLogger.Log( colorS + "IAPContoller::SetReceipt / receiptFromAppMarket : " + receiptFromAppMarket + colorE);
        ReceiptJsonParse(receiptFromAppMarket);
        DebugFileLogger.Log(colorS + "IAPContoller::SetReceipt2 / IapReceipt : " + IapReceipt + " / Signature : " + Signature + colorE);
    }
    
    /// <summary>
    /// The outer receipt holds a string under "Payload", and that string is JSON in turn, so it is
    /// deserialized a second time to read "json" and "signature". It returns true only when both
    /// values end up non-empty.
    /// </summary>
    private bool ReceiptJsonParse(string stringJson)
    {
        // Deserialize form string.
        Dictionary<string, object> tempDict = JsonReader.Deserialize<Dictionary<string, object>>(stringJson);

        // warning : flagged Json data [Payload:string{...}] is a string value, not a json object !
        // Json object data such as [Payload:{"json":"...","signature":"..."}] -0-> Deserialize will be success

        Dictionary<string, object> childDict = null;

        foreach (KeyValuePair<string, object> entry in tempDict)
        {
            if (entry.Key.Equals("Payload"))
            {
                childDict = JsonReader.Deserialize<Dictionary<string, object>>(entry.Value.ToString());  //<----     Receipt = {"json":"...","signature":"..."}
                foreach (KeyValuePair<string, object> childEntry in childDict)
                {
                    if (childEntry.Key.Equals("json"))
                    {
                        DebugFileLogger.Log("IAPContoller::json : " + childEntry.Value);
                        this.IapReceipt = childEntry.Value.ToString();
                    }
                    if (childEntry.Key.Equals("signature"))
                    {
                        DebugFileLogger.Log("IAPContoller::signature : " + childEntry.Value);
                        this.Signature = childEntry.Value.ToString();
                    }
                }
            }
        }

        return (IapReceipt != string.Empty) && (Signature != string.Empty);
    }


    /// <summary>
    ///  (2019.11.14)상점구매요청~영수증검증~구매완료표시까지 과정을 코루틴으로 구현.
    /// </summary>
    IEnumerator IAPBuyProcess(object iapData)
    {
        // The indicator is turned on for the whole flow and turned off only after the loop ends
        // and any popup has been shown.
        UIManager.instance.OnOff_Indicator(true);

        IapData iData = iapData as IapData;
        ShopData shopData = iData.shopData;
        System.Action BuySuccess = iData.okFunc;
        System.Action BuyFail = iData.cancelFunc;
        Product preBuyed = iData.product;

        float TimeOut = 0.0f;
        int reTryCount = 0;
        bool doneProcess = false;

        string colors = "<color=magenta> IAPController::"; string colore = "</color>";
        // The flow always starts at BeginServerOrderID, including replays of queued purchases.
        InitIAPValue();
        // Each pass handles at most one state change and then yields a frame. Wait states fall
        // through to default, so the loop polls until a callback writes a new state.
        while (doneProcess == false)
        {
            switch (IAPState)
            {
                case IAPProcessStep.BeginServerOrderID:
                {
                    DebugFileLogger.Log(colors + "IAPContoller::BeginServerOrderID " + colore);
                    // The count grows on each failed attempt and on each web error. Requests go
                    // out at counts 0, 1 and 2, and a fourth entry, at count 3, ends with
                    // Result_GetOrderIdFailed.
                    if (reTryCount > 2)
                    {
                        IAPState = IAPProcessStep.Result_GetOrderIdFailed;
                        doneProcess = true;
                    }
                    else
                    {
                        IAPState = IAPProcessStep.WaitServerOrderID;
                        // The reply arrives later through OnSuccServerOrderID, OnFailServerOrdrID
                        // or OnNetworkException.
                        NetworkManager.instance.RequestBeginOrder(shopData, null, null);
                    }
                    break;
                }
                case IAPProcessStep.SuccServerOrderID:
                {
                    DebugFileLogger.Log(colors + "IAPContoller::SuccServerOrderID" + colore);
                    // A new purchase goes on to store billing. A replayed purchase already has its
                    // receipt, so it skips straight to validation.
                    if (preBuyed == null)
                    {
                        IAPState = IAPProcessStep.WaitIAPBilling;
                        BuyProductID(shopData.item_id);
                    }
                    else
                    {
                        //리스토어일 경우.
                        IAPState = IAPProcessStep.BeginReciptValidate;
                    }
                    // Resetting the count gives the validation step its own three attempts.
                    reTryCount = 0;
                    TimeOut = 0.0f;
                    break;
                }
                case IAPProcessStep.FailServerOrderID:
                {
                    DebugFileLogger.Log(colors + "IAPContoller::FailServerOrderID " + colore);
                    IAPState = IAPProcessStep.BeginServerOrderID;
                    reTryCount++;
                    break;
                }
                case IAPProcessStep.SuccIAPBilling:
                {
                    DebugFileLogger.Log(colors + "IAPContoller::SuccIAPBilling " + colore);
                    IAPState = IAPProcessStep.BeginReciptValidate;
                    break;
                }
                case IAPProcessStep.FailIAPBilling:
                {
                    DebugFileLogger.Log(colors + "IAPContoller::FailIAPBilling "  + colore);
                    IAPState = IAPProcessStep.Result_IAPFailed;
                    doneProcess = true;
                    break;
                }
                // Uses the same three-attempt limit as the order ID step, this time ending with
                // Result_ValidateFailed.
                case IAPProcessStep.BeginReciptValidate:
                {
                    DebugFileLogger.Log(colors + "IAPContoller::BeginReciptValidate tryCount" + reTryCount + colore);        
                    
                    if (reTryCount > 2)
                    {
                        IAPState = IAPProcessStep.Result_ValidateFailed;
                        doneProcess = true;
                    }
                    else
                    {
                        IAPState = IAPProcessStep.WaitReceiptValidate;
                        if (preBuyed == null)
                            NetworkManager.instance.RequestIAPBuyShop(shopData, IapReceipt, Signature, ServerOrderID, BuySuccess, BuyFail);
                        else
                        {
                            // A replay re-reads its receipt on every attempt, because IapReceipt
                            // and Signature were cleared by InitIAPValue for this flow.
                            SetReceiptSigature(preBuyed.receipt);
                            NetworkManager.instance.RequestIAPBuyShop(shopData, IapReceipt, Signature, ServerOrderID, BuySuccess, BuyFail);
                        }
                    }
                    break;
                }
                // The only path to Result_Success, reached once the server reports through
                // OnSuccReceiptValidate.
                case IAPProcessStep.SuccReceiptValidate:
                {
                    doneProcess = true;
                    IAPState = IAPProcessStep.Result_Success;
                    break;
                }
                case IAPProcessStep.FailReceiptValidate:
                {
                    IAPState = IAPProcessStep.BeginReciptValidate;
                    reTryCount++;
                    break;
                }
                // Sends the flow back to whichever request was waiting. If the previous step was
                // neither wait, the flow returns to that step and keeps waiting without counting.
                case IAPProcessStep.WebException:
                {
                    if (PreIAPState == IAPProcessStep.WaitServerOrderID)
                    {
                        DebugFileLogger.Log(colors + "IAPContoller::WebException WaitServerOrderID "  + colore);
                        IAPState = IAPProcessStep.BeginServerOrderID;                                                                        
                    }
                    else if (PreIAPState == IAPProcessStep.WaitReceiptValidate)
                    {
                        DebugFileLogger.Log(colors + "IAPContoller::WebException WaitReceiptValidate " + colore);
                        IAPState = IAPProcessStep.BeginReciptValidate;                        
                    }
                    else
                    {
                        // Here PreIAPState is the state that was current when the error arrived.
                        IAPState = PreIAPState;
                        break;
                    }
                    
                    // A web error during either request uses up one attempt, the same as a failed
                    // reply.
                    reTryCount++;
                    break;
                }
                default:
                {
                    //중간 분기체크 대기.
                    break;
                }
            }
            yield return null;
        }


        // Logs the final result for a new purchase or for a replay.
        if (preBuyed == null)
        {
            DebugFileLogger.Log(colors + "IAPContoller::Purchase [ " + IAPState + " ] " + colore);
        }
        else
        {
            DebugFileLogger.Log(colors + "IAPContoller::Restore [ " + IAPState + " ] " + colore);
        }

        // A product is confirmed only after success. Any other result leaves the store purchase
        // pending.
        if (IAPState == IAPProcessStep.Result_Success)
        {
            if (preBuyed == null)
            {
                //리스토어 상황이 아니라면.
                ConfirmProduct(m_LastPurchaseProduct);
                // Popups are shown only for new purchases; replays finish without any message.
                string msg = GetPopupMsg(IAPState, reTryCount);

                if (msg != string.Empty)
                {
                    ShopPopup(msg);
                }
            }
            else
            {
                ConfirmProduct(preBuyed);
            }
        }
        else if (preBuyed == null)
        {
            string msg = GetPopupMsg(IAPState, reTryCount);

            if (msg != string.Empty)
            {
                ShopPopup(msg);
            }
        }

        // Returning to None makes OnNetworkException ignore late network errors until the next
        // flow starts.
        IAPState = IAPProcessStep.None;
        UIManager.instance.OnOff_Indicator(false);

        yield break;
    }

    /// <summary>
    /// 사용자 선택이 필요한 팝업 이외의 상황에 팝업메세지를 띄우기 위한 함수
    /// </summary>
    /// <param name="state"></param>
    /// <param name="tryCount"></param>
    /// <returns></returns>
    private string GetPopupMsg(IAPProcessStep state, int tryCount)
    {
        // Picks a localized message from the current IAPState and the reason stored by
        // OnPurchaseFailed. For other results, a message is returned only when tryCount exceeds 2;
        // for example, Result_ValidateFailed reached at count 3 produces a message. Otherwise an
        // empty string is returned and the caller shows no popup.
        string msg = string.Empty;

        if (IAPState == IAPProcessStep.Result_Success)
        {
            msg = LocaleDataManager.instance.GetShopEtcTextLocale(104);
        }
        else if (IAPState == IAPProcessStep.Result_IAPFailed)
        {
            // The stored failure reason picks one of three texts: user cancellation, a duplicate
            // transaction, or any other failure.
            if (m_PurchaseFailReason == PurchaseFailureReason.UserCancelled) //사용자의 구매취소.
            {
                msg = LocaleDataManager.instance.GetShopEtcTextLocale(106);
            }
            else if (m_PurchaseFailReason == PurchaseFailureReason.DuplicateTransaction)
            {
                msg = LocaleDataManager.instance.GetShopEtcTextLocale(108);
            }
            else
            {
                msg = LocaleDataManager.instance.GetShopEtcTextLocale(109);
            }
        }
        else if (tryCount > 2)
        {
            msg = LocaleDataManager.instance.GetShopEtcTextLocale(107);
        }
        
        return msg;
    }

    /// <summary>
    /// Shows a one-button 2D popup with no actions attached, so closing it triggers nothing
    /// further.
    /// </summary>
    void ShopPopup(string msg)
    {
        PopupManager pManager = PopupManager.instance;

        PopupInfo info = new PopupInfo();
        info.popupType = PopupTypes.Normal;
        info.isOneButton = true;
        info.mainMessage = msg;
        info.cameraType = CameraType.Camera_2D;
        info.okAction = null;
        info.cancelAction = null;
        // The popup is opened locked.
        info.isLock = true;

        pManager.ShowPopup(info);
    }
}
