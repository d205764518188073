/*
 * Two sort orders, VolgordeSchema as the zero default and Alfabetisch at 1; no description keys.
 */
namespace Valdator.Ixdevik.Model;

public enum LijstKringenSorteerMethode
{
    VolgordeSchema = 0,
    Alfabetisch = 1
}
