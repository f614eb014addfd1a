/*
 * Declares a spawner that takes a list of cells and returns the units it creates.
 */
using System.Collections.Generic;

public interface IUnitGenerator
{
    List<Unit> SpawnUnits(List<Cell> cells);
}
