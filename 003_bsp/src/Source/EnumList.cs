namespace AxialGenerator
{
    /// <summary>
    /// Summary description for EnumList.
    /// </summary>    
    public enum EnumAxis { X_axis, Y_axis, No_axis }    
}
