namespace PrineNo
{
    /// <summary>
    /// Base of the per-kind survey tables of a project (PollutionInProject, PenInProject, ...).
    /// </summary>
    public class ParentInProject
    {
    }
}
