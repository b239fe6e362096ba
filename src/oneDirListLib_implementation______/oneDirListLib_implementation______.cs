/*
 * Empty class marked with ImplementationAttribute; it declares no members.
 */
using System.Numerics;
using System;

namespace oneDirListLib_implementation______{
[ImplementationAttribute]
public class oneDirListLib_implementation______{
}
public class ImplementationAttribute : System.Attribute{public ImplementationAttribute(){}}
}
