/*
 * Plain holder for a transaction result: app, order, platform, terminal and merchant identifiers,
 * amount, result code and message, date, time and card details. Every member is a public field,
 * and with a parameterless constructor Json.NET can fill it by field name. Fields that are not
 * supplied stay null or zero.
 */
using System;
namespace RalmeLin.Droid
{
    public class ResponseBean
    {
        public String appId;
        public String appType;
        public String transType;
        public String misId;
        public String orderId;
        public String platformId;
        public String businessId;
        public long amount;
        public String oriOrderId;
        public String resultMsg;
        public String resultCode;
        public String model;
        public String version;
        public String transDate;
        public String transTime;
        public String operatorId;
        public String terminalId;
        public String merchantId;
        public String merchantName;
        public String cardNum;
        public String cardType;
        public String issuer;
        public String acquirer;
        public String accountType;
        public String authNum;
        public String batchNum;
        public String voucherNum;
        public String referenceNum;
        public String platform;
        public int transactionType;
        public int transactionPlatform;

        public ResponseBean()
        {
        }
    }
}
