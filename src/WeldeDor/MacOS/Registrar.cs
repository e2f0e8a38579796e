/*
 * Abstract internal base type with only a protected empty constructor.
 */
namespace WeldeDor.MacOS;

#pragma warning disable CS1591 

internal abstract class Registrar
{
	protected Registrar()
	{
	}
}

#pragma warning restore CS1591
