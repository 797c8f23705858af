using System.Collections.Generic;
using IxtaRia.DomainModel;

namespace IxtaRia.Businesslogic.Services
{
    /// <summary>
    /// Base for services that rate a criterion of type T; subclasses return 0 for normal, 1 for
    /// near due and 2 for overdue.
    /// </summary>
    public abstract class CriteriaService<T>
    {
        public List<TechnicalCondition> ConditionList{get;set;}
        public ICriterionNotification DefaultNotification { get; set; }

        /// <summary>
        /// Verifica se um condição técnica está na lista de tipos de condição do ativo.
        /// </summary>
        /// <param name="condition">A condição técnica que se deseja verificar.</param>
        /// <returns>Verdadeiro caso o ativo tenha um tipo de condição igual a que foi passada, falso caso contrário.</returns>
        public bool CheckCondition(TechnicalCondition condition)
        {
            // A null condition list means the asset has no condition types, so every check is
            // false.
            if (ConditionList != null)
            {
                // Matches by Id only, so two distinct instances with the same Id count as equal.
                int index = ConditionList.FindIndex(c => c.Id == condition.Id);

                if (index != -1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Retorna a notificação associada com esse critério. Caso não possua, usa o valor padrão.
        /// </summary>
        /// <param name="notification">A notificação associada ao critério.</param>
        /// <returns>Objeto da classe Notification.</returns>
        public ICriterionNotification GetNotification(ICriterionNotification notification)
        {
            if (notification != null)
            {
                // An empty notification is treated like a missing one and falls back to the
                // default.
                if (!notification.IsEmpty())
                    return notification;
                else
                    return DefaultNotification;
            }
            else
                return DefaultNotification;
        }

        /// <summary>
        /// Retorna o status de um critério.
        /// </summary>
        /// <param name="criterion">O critério do qual se deseja saber o status.</param>
        /// <returns>Int que representa o status do critério.</returns>
        public abstract int GetStatus(T criterion);
    }
}
