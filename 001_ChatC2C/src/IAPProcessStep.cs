/// <summary>
/// The steps of an in-app purchase in IAPContoller: the server's order id, the store billing,
/// the receipt validation, and how the purchase ended.
/// </summary>
public enum IAPProcessStep
{
    None,
    BeginServerOrderID,
    WaitServerOrderID,
    SuccServerOrderID,
    FailServerOrderID,
    WaitIAPBilling,
    SuccIAPBilling,
    FailIAPBilling,
    BeginReciptValidate,
    WaitReceiptValidate,
    SuccReceiptValidate,
    FailReceiptValidate,
    WebException,
    Result_Success,
    Result_GetOrderIdFailed,
    Result_IAPFailed,
    Result_ValidateFailed,
}
