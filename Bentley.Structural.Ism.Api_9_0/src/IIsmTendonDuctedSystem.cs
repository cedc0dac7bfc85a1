/*
 * Declares a ducted tendon system with nullable duct shape, width, height and strands per duct.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmTendonDuctedSystem: IIsmTendonSystem
{
IsmTendonDuctShapeType? DuctShape { get;set; }

double? DuctWidth { get;set; }

double? DuctHeight { get;set; }

double? StrandsPerDuct { get;set; }

}
}
