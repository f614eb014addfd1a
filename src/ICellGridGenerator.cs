/*
 * Declares a generator whose single method builds and returns a list of Cell objects.
 */
using System.Collections.Generic;

public interface ICellGridGenerator
{
    List<Cell> GenerateGrid();
}
