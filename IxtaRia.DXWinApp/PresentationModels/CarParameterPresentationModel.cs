/*
 * Keeps an editable in-memory list of car parameters and writes the edits back in batches.
 * Initialize loads every parameter and wraps each in a tracking entry marked unchanged, so it must
 * run before Add, Rename, Delete or Save, which all read CarParameterList. The editing methods
 * only change entry states and then rebuild Items from the entries not marked for deletion. Save
 * writes added and modified entries, then deletes the marked ones. It either refuses when
 * technical conditions still reference them or, with forceDelete, removes those conditions first
 * in a second unit of work.
 */
namespace IxtaRia.DXWinApp.PresentationModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using IxtaRia.DomainModel;
    using IxtaRia.Infrastructure;
    using IxtaRia.Businesslogic.Repositories;

    using IxtaRia.Data.Orm.NHibernateLayer;

    internal class CarParameterPresentationModel : PresentationModel<CarParameter>
    {
        private readonly IUnitOfWorkFactory _unitOfWorkFactory;
        private readonly CarParameterRepository _carParameterRepository;
        private readonly TechnicalConditionRepository _technicalConditionRepository;
        /// <summary>
        /// Holds every parameter together with its pending state; Items mirrors the entries here
        /// that are not marked for deletion.
        /// </summary>
        public List<RepoEntity<CarParameter>> CarParameterList { get; set; }

        public CarParameterPresentationModel(IUnitOfWorkFactory unitOfWorkFactory, CarParameterRepository carParameterRepository, TechnicalConditionRepository technicalConditionRepository)
        {
            _unitOfWorkFactory = unitOfWorkFactory;
            _carParameterRepository = carParameterRepository;
            _technicalConditionRepository = technicalConditionRepository;
        }

        public IEnumerable<CarParameter> CarConstantParameterList
        {
            // ToList returns a snapshot, so edits made later through Add or Delete do not show up
            // in a list already handed out.
            get { return this.Items.Where(p => p.Status == CarParameterStatus.Constant).ToList(); }
        }

        public IEnumerable<CarParameter> CarOptionalParameterList
        {
            get { return this.Items.Where(p => p.Status == CarParameterStatus.Optional).ToList(); }
        }

        public void Initialize()
        {
            using (var unitOfWork = _unitOfWorkFactory.Create())
            {
                this.Items = _carParameterRepository.All().ToList();
                this.CarParameterList = this.Items.Select(p => new RepoEntity<CarParameter>{ Entity = p, State = RepoEntityState.State_Unchanged }).ToList();
            }
        }

        public void Save(bool forceDelete)
        {
            List<CarParameter> parametersToDelete;
            List<TechnicalCondition> technicalConditionsForParametersToDelete;

            using (var unitOfWork = _unitOfWorkFactory.Create())
            {
                var parametersToSave = this.CarParameterList.Where(p => p.State == RepoEntityState.State_Added || p.State == RepoEntityState.State_Modified).Select(p=>p.Entity).ToList();
                // The name check runs before any write, so one unnamed parameter stops the whole
                // save before SaveOrUpdate is called.
                if (parametersToSave.Any(p=>string.IsNullOrEmpty(p.Name))){
                    throw new ParameterNameNullOrEmptyException("Имя параметра не задано");
                }
                _carParameterRepository.SaveOrUpdate(parametersToSave);

                parametersToDelete = this.CarParameterList.Where(p => p.State == RepoEntityState.State_Delete).Select(p=>p.Entity).ToList();
                // These conditions are computed inside the first unit of work and kept for the
                // forced delete below.
                technicalConditionsForParametersToDelete = _technicalConditionRepository.FilterBy(t => parametersToDelete.Contains(t.Parameter)).ToList();
                // Without forceDelete, saves and deletes share one unit of work. If A is added and
                // B is deleted while one condition still uses B, the rollback discards A's save
                // too, and the exception is thrown.
                if (!forceDelete)
                {
                    if (technicalConditionsForParametersToDelete.Any())
                    {
                        unitOfWork.Rollback();
                        throw new ArgumentException("Cуществуют связанные параметры");
                    }
                    else
                    {
                        _carParameterRepository.Delete(parametersToDelete);
                    }
                }
                
                unitOfWork.Commit();
            }

            // The saves are already committed here. Conditions are deleted before the parameters
            // they reference, so a failure in this step leaves the saves in place.
            if (forceDelete)
            {
                using (var unitOfWork = _unitOfWorkFactory.Create())
                {
                    _technicalConditionRepository.Delete(technicalConditionsForParametersToDelete);
                    _carParameterRepository.Delete(parametersToDelete);

                    unitOfWork.Commit();
                }
            }

            // Everything is stored now: the remaining entries start again as unchanged, so a later
            // Save writes only the changes made after this one.
            this.CarParameterList = this.Items.Select(p => new RepoEntity<CarParameter>{ Entity = p, State = RepoEntityState.State_Unchanged }).ToList();
        }

        /// <summary>
        /// The new parameter has no name, so calling Save before naming it throws
        /// ParameterNameNullOrEmptyException. The new entry is last in the filtered list, so it
        /// becomes the selection.
        /// </summary>
        public void Add()
        {
            this.CarParameterList.Add(new RepoEntity<CarParameter>{ Entity = new CarParameter(), State = RepoEntityState.State_Added});
            this.Items = this.CarParameterList.Where(p => p.State != RepoEntityState.State_Delete).Select(p=>p.Entity).ToList();
            this.SelectedItem = this.Items.Last();
        }

        public void Delete(bool forceDelete)
        {
            var repoEntity = this.CarParameterList.Find(p => object.Equals(p.Entity, this.SelectedItem));
            // An empty Id means the parameter was never stored, so its entry is simply dropped. A
            // stored one is only marked here and is removed at Save. Without forceDelete, a linked
            // condition throws before the mark is set, and the entry stays as it was.
            if (this.SelectedItem.Id != Guid.Empty)
            {
                if (!forceDelete)
                {
                    using (var unitOfWork = _unitOfWorkFactory.Create())
                    {
                        var technicalConditionsForParametersToDelete = _technicalConditionRepository.FilterBy(t => (this.SelectedItem.Id == t.Parameter.Id)).ToList();
                        if (technicalConditionsForParametersToDelete.Any())
                        {
                            throw new Exception();
                        }
                    }
                }
                repoEntity.State = RepoEntityState.State_Delete;
            }
            else
            {
                this.CarParameterList.Remove(repoEntity);
            }
            
            this.Items = this.CarParameterList.Where(p => p.State != RepoEntityState.State_Delete).Select(p => p.Entity).ToList();
        }

        public void Rename()
        {
            var repoEntity = this.CarParameterList.Find(p => object.Equals(p.Entity, this.SelectedItem));
            // Only stored parameters become Modified. New ones are already Added and will be saved
            // with their current name.
            if (this.SelectedItem.Id != Guid.Empty)
            {
                repoEntity.State = RepoEntityState.State_Modified;
            }

            this.Items = this.CarParameterList.Where(p => p.State != RepoEntityState.State_Delete).Select(p => p.Entity).ToList();
        }

        public List<Car> GetCarListByParameter(CarParameter item)
        {
            using (var unitOfWork = _unitOfWorkFactory.Create())
            {
                // Matching is by Id, and conditions without a car are skipped. A car with two
                // conditions on this parameter appears twice.
                return _technicalConditionRepository.All().Where(t => t.Car != null && t.Parameter.Id == item.Id).Select(t => t.Car).ToList();
            }
        }
    }

    public class ParameterNameNullOrEmptyException : Exception
    {
        public ParameterNameNullOrEmptyException(string message) : base(message) {}
    }
}
