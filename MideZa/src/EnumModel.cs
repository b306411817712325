namespace MideZa
{
    /// <summary>
    /// The controller's model, by the name it reports. NONE: not known yet.
    /// </summary>
    public enum EnumModel
    {
        NONE,
        DIO32R_REV0
    }
}
