namespace synoVo.Properties
{
    internal class Resources
    {
    }
}
