namespace NAVM2MCmd
{
    /// <summary>A NAV M2M kliensek közös alapja.</summary>
    public class NAVM2MManager
    {
        protected NAVM2MStatusz state;
    }
}
