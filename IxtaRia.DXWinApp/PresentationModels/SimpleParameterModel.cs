/*
 * Loads the car parameter list into Items within a unit of work.
 */
using IxtaRia.DomainModel;
using DomainParameterType = IxtaRia.DomainModel.ParameterValueType;

using IxtaRia.Businesslogic.Repositories;
using IxtaRia.Infrastructure;
using DevExpress.XtraTreeList;


namespace IxtaRia.DXWinApp.PresentationModels
{
		public class SimpleParameterModel : PresentationModel<CarParameter>
		{
				public SimpleParameterModel ( IUnitOfWorkFactory unitOfWorkFactory, CarParameterRepository parameterRepository )
				{
						_unitOfWorkFactory = unitOfWorkFactory;
						_parameterRepository = parameterRepository;
				}

				public void Init ()
				{
						using ( _unitOfWorkFactory.Create() )
						{
								// The repository is called while the unit of work is open, and its
								// result is assigned before disposal.
								Items = _parameterRepository.GetCarParameterList();
						}
				}

				#region Fields

				private readonly IUnitOfWorkFactory _unitOfWorkFactory;
				private readonly CarParameterRepository _parameterRepository;

				#endregion
		}
}
