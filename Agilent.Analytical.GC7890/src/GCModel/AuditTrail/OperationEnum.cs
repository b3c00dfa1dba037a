namespace Agilent.Analytical.GC7890.GCModel.AuditTrail
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum OperationEnum
    {
        Added,

        Changed,

        Deleted,

        Moved,

    }
}
