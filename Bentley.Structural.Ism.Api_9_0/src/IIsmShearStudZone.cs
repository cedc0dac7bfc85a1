/*
 * Declares a zone of shear studs on a curve member, identified by index, with nullable stud count,
 * diameter, length, strength and zone length.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmShearStudZone: IIsmSubObject
{
int Index { get; }

IIsmCurveMember Member { get; }

int? StudCount { get;set; }

double? StudDiameter { get;set; }

double? StudLength { get;set; }

double? StudTensileStrength { get;set; }

double? ZoneLength { get;set; }

}
}
