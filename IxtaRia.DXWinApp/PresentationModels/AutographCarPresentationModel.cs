/*
 * Tracks cars and car groups fetched from the Autograph API for display. InitializeAsync starts
 * the API only when it is not already initialized, and UpdateAsync replaces Items. The drag, group
 * and unsync methods then work on whatever list Items holds.
 */
using System;
using System.Linq;
using IxtaRia.DomainModel;
using IxtaRia.AGAccessLayer;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IxtaRia.DXWinApp.PresentationModels
{
    public class AutographCarPresentationModel : PresentationModel<AutographCar>
    {
        public async Task InitializeAsync()
        {
            if(!AutographApi.IsInitialize)
            {
                // Skipped when the API's flag is already set, so repeated calls start it once.
                await AutographApi.InitializeAsync();
            }
        }

        public async Task UpdateAsync()
        {
            this.Items = await AutographApi.GetCarDeviceListAsync();
            // The Items setter has already raised "ItemsChange"; this adds a second notice so
            // bound sync indicators refresh.
            this.NotifyPropertyChanged("SyncStatus");
        }

        public IEnumerable<AutographCar> GetDragItems(IEnumerable<AutographCar> dragCarList)
        {
            List<AutographCar> dragItems = new List<AutographCar>();
            foreach (var car in dragCarList)
            {
                if (car.IsGroup)
                {
                    dragItems.Add(car);
                    // Children are found only one level deep, and nothing is de-duplicated: a car
                    // dragged together with its group appears twice.
                    dragItems.AddRange(this.GetCarListOfGroup(car));
                }
                else
                {
                    dragItems.Add(car);
                }
            }
            return dragItems;
        }

        //AutographCar Group,include all of pull in car
        public IEnumerable<AutographCar> GetCarListOfGroup(AutographCar car)
        {
            // This is a lazy query over Items, so it reflects the list at enumeration time, not at
            // call time.
            return this.Items.Where(p => p.ParentId == car.CarId);
        }

        public void UnsyncCar(Car car)
        {
            if (car == null) throw new ArgumentNullException();
            if (this.Items == null)
                return;
            // Matches on device rather than on car identity, and only the first match is reset.
            var autographCar = this.Items.FirstOrDefault(c => c.CarDevice == car.CarDevice);
            if (autographCar != null)
            {
                // No change notice is raised here.
                autographCar.SyncStatus = 0;
            }
        }
    }
}
