/*
 * Declares two result holders: one with a done code, a message and result text, and an API reply
 * that adds data, bearer and base64 text fields and a list of nullable Guid ids.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.UI.SendAndRecieve
{
    public class Result
    {
        public int Done { set; get; }
        public string Message { set; get; }
        public string Res { set; get; }

    }

    public class ResultSyrovelApi
    {
        public int Done { set; get; }
        public string Message { set; get; }
        public string Data { set; get; }
        public string Bearer { set; get; }

        public string Text64Encode { set; get; }
        public string DataBase64 { set; get; }
        public List<Guid?> PrimaryId { set; get; }
    }
    
}
