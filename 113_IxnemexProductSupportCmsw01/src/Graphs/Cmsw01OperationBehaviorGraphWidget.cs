using Ixnemex.ProductSupport.Model.Widget;

namespace Ixnemex.ProductSupport.Cmsw01.Graphs
{
    /// <summary>
    /// The operational behaviour graph of the product's graph page. The product's graph element
    /// definitions are not in the suite, so the graph starts without elements.
    /// </summary>
    public class Cmsw01OperationBehaviorGraphWidget : OperationalBehaviorGraphWidget
    {
    }
}
