/*
 * Builds the application's Autofac container. Load first restores saved settings and opens the
 * NHibernate session factory from the configured database path, falling back to a default database
 * file if that fails. It then registers the helper, the factory and AutographApi as fixed
 * instances. Session providers and unit-of-work factories wrap the shared session factory,
 * repositories take session providers, and services, criterion managers and presentation models
 * are built from those. Where a type is registered twice, Autofac resolves it from the later
 * registration, so the lambda registrations further down decide how most types are built and
 * whether they are shared.
 */
using System;
using Autofac;
using IxtaRia.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.Data.Orm.NHibernateLayer;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.Businesslogic.CriteriaBuilders;
using IxtaRia.Businesslogic.CriteriaManagers;
using IxtaRia.AGAccessLayer;
using IxtaRia.Businesslogic.Services;
using IxtaRia.Businesslogic;

namespace IxtaRia.DXWinApp.MainBootstrapper
{
   public class AutofacBootstrapper : Module
    {
       protected override void Load(ContainerBuilder builder)
       {
           // Settings must be restored before Settings.DataBaseFilePath is read just below.
           SettingsManager.RestoreSettings();
           NhibernateHelper helper;
           NHibernate.ISessionFactory factory;
           // Any exception, including one thrown while the SessionFactory property builds the
           // factory, sends control to the fallback.
           try
           {
               helper = new NhibernateHelper(SettingsManager.Settings.DataBaseFilePath);
               factory = helper.SessionFactory;
           }
           catch(Exception)
           {
               SettingsManager.SaveMode = true;
               // The fallback is not guarded, so a failure here propagates out of Load and
               // container building fails.
               helper = new NhibernateHelper(System.IO.Path.Combine(SettingsManager.DefaultSettingsPath,"CarBase.db3"));
               factory = helper.SessionFactory;
           }
           
           AutographApi api = new AutographApi();

           // Instances registered this way are handed out as the same object on every resolve
           // instead of being constructed by the container.
           builder.RegisterInstance(helper).As<NhibernateHelper>();
           builder.RegisterInstance(factory).As<NHibernate.ISessionFactory>();
           builder.RegisterInstance(api).As<AutographApi>();

           // SingleInstance gives one queue per container, wrapping the single registered
           // AutographApi.
           builder.Register((c) => new AutographTaskQueue(c.Resolve<AutographApi>()))
               .SingleInstance();

           // A lambda registration exposes its return type, so this covers SessionProvider as a
           // concrete type; ISessionProvider requests go through the reflection registration
           // further down.
           builder.Register((c) => new SessionProvider(c.Resolve<NHibernate.ISessionFactory>()));

           builder.Register((c) => new UnitOfWorkFactory(c.Resolve<NHibernate.ISessionFactory>()));

           builder.RegisterType<CarParameterRepository>().AsSelf();
           builder.RegisterType<CarRepository>().AsSelf();
           builder.RegisterType<TechnicalConditionRepository>().AsSelf();
           builder.RegisterType<MileageRepository>().AsSelf();

           // These reflection registrations let Autofac pick a constructor itself; without
           // SingleInstance, each resolve creates a new object.
           builder.RegisterType<UnitOfWorkFactory>().As<IUnitOfWorkFactory>();
           builder.RegisterType<NhibernateUnitOfWork>().As<IUnitOfWork>();
           builder.RegisterType<SessionProvider>().As<ISessionProvider>();

           builder.RegisterType<CarParameterPresentationModel>().AsSelf();         
           builder.RegisterType<CarPresentationModel>().AsSelf();
           builder.RegisterType<LogPresentationModel>().AsSelf();
           builder.RegisterType<TechnicalConditionPresentationModel>().AsSelf(); 
           builder.RegisterType<AutographCarPresentationModel>().AsSelf();
           builder.RegisterType<NotificationSettingPresentationModel>().AsSelf();
           builder.RegisterType<GeneralSettingPresentationModel>().AsSelf();
           builder.RegisterType<MileagePresentationModel>().AsSelf();
           builder.RegisterType<SimpleCarPresentationModel>().AsSelf();
           builder.RegisterType<SimpleParameterModel>().AsSelf();
           builder.RegisterType<CheckedCarPresentationModel>().AsSelf(); 
           
           builder.Register((c) => new ServiceCenterPM()).SingleInstance();
           builder.RegisterType<TimeCriterionManager>().AsSelf();
           builder.RegisterType<DistanceCriterionManager>().AsSelf();
           builder.RegisterType<HoursCriterionManager>().AsSelf();

           // The criteria services have no lambda registration, so Autofac fills their
           // constructors from whatever is registered here.
           builder.RegisterType<TimeCriteriaService>().AsSelf();
           builder.RegisterType<DistanceCriteriaService>().AsSelf();
           builder.RegisterType<HoursCriteriaService>().AsSelf();

           // Both services are exposed as IUpdateService: a single IUpdateService resolve returns
           // the later one, CarUpdateService, while IEnumerable<IUpdateService> returns both.
           builder.RegisterType<AutographUpdateService>().As<IUpdateService>();
           builder.RegisterType<CarUpdateService>().As<IUpdateService>();

           builder.RegisterType<MileageService>().AsSelf();
           builder.RegisterType<TimeCriteriaBuilder>().AsSelf();
           builder.RegisterType<DistanceCriteriaBuilder>().AsSelf();
           builder.RegisterType<HoursCriteriaBuilder>().AsSelf();  


           // This later registration supersedes the reflection one above, so MileageService is
           // always built from the unit-of-work factory and MileageRepository.
           builder.Register((c) => new MileageService(c.Resolve<IUnitOfWorkFactory>(), c.Resolve<MileageRepository>()));

           // Each resolve gets a fresh AutographUpdateService with its own MileageService, because
           // neither is a single instance.
           builder.Register((c) 
               => new AutographUpdateService(c.Resolve<IUnitOfWorkFactory>(), c.Resolve<TechnicalConditionRepository>(),
                   c.Resolve<MileageService>()));
           builder.Register((c) 
               => new CarUpdateService(c.Resolve<MileageService>()));


           builder.Register((c) => new TimeCriterionManager(c.Resolve<TimeCriteriaBuilder>()));
           builder.Register((c) => new DistanceCriterionManager(c.Resolve<DistanceCriteriaBuilder>()));
           builder.Register((c) => new HoursCriterionManager(c.Resolve<HoursCriteriaBuilder>()));

           // These lambdas override the earlier AsSelf registrations, and the three criterion
           // repositories exist only here, so every repository is built from an ISessionProvider.
           builder.Register((c) => new CarRepository(c.Resolve<ISessionProvider>()));
           builder.Register((c) => new CarParameterRepository(c.Resolve<ISessionProvider>()));
           builder.Register((c) => new TechnicalConditionRepository(c.Resolve<ISessionProvider>()));
           builder.Register((c) => new TimeCriterionRepository(c.Resolve<ISessionProvider>()));
           builder.Register((c) => new DistanceCriterionRepository(c.Resolve<ISessionProvider>()));
           builder.Register((c) => new HoursCriterionRepository(c.Resolve<ISessionProvider>()));

           // As singletons, presentation models are built once, and the repositories and services
           // they receive at construction stay with them for the container's lifetime.
           builder.Register((c) 
               => new CarPresentationModel(c.Resolve<IUnitOfWorkFactory>(), c.Resolve<CarRepository>(), c.Resolve<CarParameterRepository>()))
               .SingleInstance();

           builder.Register((c) => new AutographCarPresentationModel())
               .SingleInstance();

           builder.Register((c) =>
               new CarParameterPresentationModel(c.Resolve<IUnitOfWorkFactory>(), c.Resolve<CarParameterRepository>(), c.Resolve<TechnicalConditionRepository>()))
               .SingleInstance();

           builder.Register(
               (c) => new LogPresentationModel(c.Resolve<IUnitOfWorkFactory>(),
                   c.Resolve<TechnicalConditionRepository>(), c.Resolve<TimeCriteriaService>(), 
                   c.Resolve<DistanceCriteriaService>(), c.Resolve<HoursCriteriaService>(),c.Resolve<AutographUpdateService>()))
               .SingleInstance();

           // Resolving this model pulls in eleven dependencies, including a fresh
           // AutographUpdateService distinct from the one held by LogPresentationModel.
           builder.Register(
               (c) => new TechnicalConditionPresentationModel(c.Resolve<IUnitOfWorkFactory>(), c.Resolve<TechnicalConditionRepository>(),
                   c.Resolve<CarParameterRepository>(), c.Resolve<DistanceCriterionRepository>(), c.Resolve<TimeCriterionRepository>(),
                   c.Resolve<HoursCriterionRepository>(), c.Resolve<CarRepository>(), c.Resolve<DistanceCriterionManager>(), 
                   c.Resolve<TimeCriterionManager>(), c.Resolve<HoursCriterionManager>(), c.Resolve<AutographUpdateService>()))
               .SingleInstance();

           builder.Register((c) => new NotificationSettingPresentationModel())
               .SingleInstance();

           builder.Register((c) => new GeneralSettingPresentationModel())
               .SingleInstance();

           // MileagePresentationModel and CarUpdateService each receive their own MileageService
           // instance.
           builder.Register((c) => new MileagePresentationModel(c.Resolve<IUnitOfWorkFactory>(), 
               c.Resolve<CarRepository>(), c.Resolve<MileageService>(),c.Resolve<CarUpdateService>()))
               .SingleInstance();

           builder.Register((c) => new SimpleCarPresentationModel(c.Resolve<IUnitOfWorkFactory>(), c.Resolve<CarRepository>(),
               c.Resolve<TechnicalConditionRepository>()))
               .SingleInstance();

           builder.Register((c) => new SimpleParameterModel(c.Resolve<IUnitOfWorkFactory>(), c.Resolve<CarParameterRepository>())).SingleInstance();

           // This lambda supersedes the AsSelf registration above, so one shared instance is built
           // from the unit-of-work factory and CarRepository.
           builder.Register((c) => new CheckedCarPresentationModel(c.Resolve<IUnitOfWorkFactory>(), c.Resolve<CarRepository>()))
               .SingleInstance();
       }
    }
}
