/*
 * Interface whose single method hands out a ProductRecognizer.
 */
namespace Ixnemex.ProductSupport.Product
{
    public interface ILogicDeviceBinder
    {
        ProductRecognizer ProductRecognizer();
    }
}
