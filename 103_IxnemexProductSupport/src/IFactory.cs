/*
 * Generic factory contracts: one builds a value without input, the other from one input.
 */
namespace Ixnemex.ProductSupport
{

    public interface IFactory<out TOut>
    {
        TOut Create();
    }


    public interface IFactory<in TIn, out TOut>
    {
        TOut Create(TIn input);
    }

}
