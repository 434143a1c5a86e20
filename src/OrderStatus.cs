using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
public partial class OrderStatus {
    
    private int oFIdField;
    
    private int statusCodeField;
    
    private int orderIDField;
    
    private int externalOrderIDField;
    
    private string resultTextField;
    
    private int resultCodeField;
    
    private System.DateTime timeStampField;
    
    private OrderStatusDetails[] orderStatusDetailsField;
    
    /// <remarks/>
    public int OFId {
        get {
            return this.oFIdField;
        }
        set {
            this.oFIdField = value;
        }
    }
    
    /// <remarks/>
    public int StatusCode {
        get {
            return this.statusCodeField;
        }
        set {
            this.statusCodeField = value;
        }
    }
    
    /// <remarks/>
    public int OrderID {
        get {
            return this.orderIDField;
        }
        set {
            this.orderIDField = value;
        }
    }
    
    /// <remarks/>
    public int ExternalOrderID {
        get {
            return this.externalOrderIDField;
        }
        set {
            this.externalOrderIDField = value;
        }
    }
    
    /// <remarks/>
    public string ResultText {
        get {
            return this.resultTextField;
        }
        set {
            this.resultTextField = value;
        }
    }
    
    /// <remarks/>
    public int ResultCode {
        get {
            return this.resultCodeField;
        }
        set {
            this.resultCodeField = value;
        }
    }
    
    /// <remarks/>
    public System.DateTime TimeStamp {
        get {
            return this.timeStampField;
        }
        set {
            this.timeStampField = value;
        }
    }
    
    /// <remarks/>
    public OrderStatusDetails[] OrderStatusDetails {
        get {
            return this.orderStatusDetailsField;
        }
        set {
            this.orderStatusDetailsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
public partial class OrderStatusDetails {
}
