/*
 * Internal export enum with the values Nhc1 and Nhc2.
 */
namespace Valdator.Ixdevik.Export
{
    internal enum NhcVersion
    {
        Nhc1,
        Nhc2
    }
}
