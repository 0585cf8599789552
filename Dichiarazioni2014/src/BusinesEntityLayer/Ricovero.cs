/*
 * Only declares the nested TIPO_RICOVERO enum; Ricovero has no other members.
 */
namespace Dichiarazioni2014.BusinesEntityLayer
{
    class Ricovero
    {
        /// <summary>
        /// Values are numbered 0, 1, 2 in declaration order, so reordering changes them.
        /// </summary>
        public enum TIPO_RICOVERO{
            NESSUN_RICOVERO_TITOLO_GRATUITO,
            RICOVERO_TITOLO_GRATUITO_INCORSO,            
            RICOVERO_TITOLO_GRATUITO_COMPLETATO
        };
    }

}
