/*
 * Describes a named readable value that can be toggled active and selects one of its integration
 * times by position.
 */
using System.Collections.Generic;

namespace Vector.CANoe.VTSystem.Common
{
  public interface IValueRead
  {
    string Name { get; }

    bool Active { get; set; }

    uint IntegrationTimePos { get; set; }
  
    List<IIntegrationTime> IntegrationTimes { get; }
  }
}
