// Stand-in for the OpenMI Standard interfaces: only the types that this project's code uses.
namespace OpenMI.Standard
{
    public enum ElementType { IDBased, XYPoint, XYPolyLine, XYPolygon }

    public interface IArgument
    {
        string Key { get; }
        string Value { get; }
    }

    public interface IScalarSet
    {
        int Count { get; }
        double GetScalar(int elementIndex);
    }
}
