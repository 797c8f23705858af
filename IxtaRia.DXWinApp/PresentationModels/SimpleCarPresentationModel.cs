/*
 * Loads all cars once and shows them either as a tree that includes group entries or as a flat
 * list of non-group cars, chosen by ViewMode.
 */
using System.Collections.Generic;
using System.Linq;
using IxtaRia.DomainModel;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.Infrastructure;


namespace IxtaRia.DXWinApp.PresentationModels
{
		public class SimpleCarPresentationModel : PresentationModel<Car>
		{
				public SimpleCarPresentationModel ( IUnitOfWorkFactory unitOfWorkFactory, CarRepository carRepository, TechnicalConditionRepository technicalConditionRepository )
				{
						_unitOfWorkFactory = unitOfWorkFactory;
						_carRepository = carRepository;

						_technicalConditionRepository = technicalConditionRepository;
						ViewMode = ViewMode.Tree;
				}

				public ViewMode ViewMode { get; set; }

				public IEnumerable<Car> ViewTree ()
				{
						Items = CurrentList;

						return Items;
				}

				public IEnumerable<Car> ViewList ()
				{
						Items = CurrentList.Where( c => !c.IsGroup );

						return Items;
				}

				protected IEnumerable<Car> CurrentList { get; set; }

				/// <summary>
				/// An unknown ViewMode returns null and leaves Items untouched.
				/// </summary>
				public IEnumerable<Car> SetCurrentList ()
				{

						switch ( ViewMode )
						{
								case ViewMode.List: return ViewList();
								case ViewMode.Tree: return ViewTree();
								default: return null;
						}
				}

				public void Init ()
				{
						using ( _unitOfWorkFactory.Create() )
						{
								// ToList reads the cars while the unit of work is open; ViewList
								// and ViewTree then use CurrentList, and with CurrentList still
								// null the Where in ViewList would throw, so Init must run first.
								CurrentList = _carRepository.All().ToList();
						}
						SetCurrentList();
				}

				#region Fields

				private readonly IUnitOfWorkFactory _unitOfWorkFactory;
				private readonly CarRepository _carRepository;
				private readonly TechnicalConditionRepository _technicalConditionRepository;

				#endregion
		}
}
