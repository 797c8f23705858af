using AutoMapper;
using IxtaRia.DomainModel;

namespace IxtaRia.DXWinApp.MainBootstrapper
{
   /// <summary>
   /// AutoMapper maps of the program, found and run at startup with AutofacBootstrapper.
   /// </summary>
   public class AutoMapperBootstrapper : Profile
    {
       public AutoMapperBootstrapper()
       {
           // An AutoGRAPH car copied into the car tree keeps its device data in AutographData;
           // Car.CarDevice only writes through to it.
           CreateMap<AutographCar, AutographCarData>();
           CreateMap<AutographCar, Car>()
               .ForMember(d => d.AutographData, o => o.MapFrom(s => s))
               .ForMember(d => d.CarDevice, o => o.Ignore());
       }
    }
}
