// Part of the application-server stand-in: a document's steps moved through the server's own
// domain model (TALTARIA.Models's X for the DTO XInfo, a StateContext, and its XState classes).
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Infrastructure.Utils;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.Models.Business;

namespace TALTARIA.ServerStub
{
    /// <summary>
    /// The documents whose steps the stand-in moves: the intake order (AcceptSteps), the advance
    /// receipt and the KBB test bill. A step of the contract that keeps the document is the first
    /// word of the operation's name (Create of CreateAdvanceReceipts, Approve) where the model has
    /// it; CreateOrUpdate creates a document not yet created and updates one that is. The model is
    /// made from the document (properties of the same name and type), in the state its
    /// CurrentStateProgress names; a document without one is in the model's start state
    /// (XStartState), or, where the model has none, is created first. The document then takes the
    /// new progress and the step's time: for Create the time it was made (XTime, else its
    /// Fill...Time) unless it has one, else {step}Time. A document sent again keeps the stored
    /// values of the fields it leaves unset (a step sends only its own).
    /// </summary>
    public static class ModelSteps
    {
        private static readonly Type[] Documents = { typeof(AcceptInfo), typeof(AdvanceReceiptsInfo), typeof(KBBTestBillInfo) };

        private static Type Model(Type document)
        {
            return Documents.Contains(document) ? StateModel(document) : null;
        }

        /// <summary>
        /// TALTARIA.Models's model of the DTO that has states, X for XInfo, whether the stand-in moves it or not.
        /// </summary>
        public static Type StateModel(Type dto)
        {
            return typeof(Accept).Assembly.GetTypes().FirstOrDefault(t => t.Name == Types.BaseName(dto) && typeof(StateContext).IsAssignableFrom(t));
        }

        public static bool IsDocument(Type type)
        {
            return Documents.Contains(type);
        }

        public static string Step(Type contract, string operation, object document)
        {
            Type model = document == null || document.GetType() != Types.Entity(contract) ? null : Model(document.GetType());
            string step = Regex.Match(operation, "^[A-Z][a-z]+").Value;
            if (model == null || model.GetMethod(step, Type.EmptyTypes) == null)
                return null;
            return operation.EndsWith("OrUpdate") && Progress(document).GetValue(document, null) != null ? null : step;
        }

        /// <summary>
        /// Runs the step on the document; prepare sets on the model what only the server knows.
        /// Gives the model after the step.
        /// </summary>
        public static StateContext Run(string step, object document, Action<StateContext> prepare = null)
        {
            Type type = document.GetType();
            StateContext model = (StateContext)Activator.CreateInstance(Model(type));
            foreach (PropertyInfo property in model.GetType().GetProperties().Where(p => p.CanWrite))
            {
                PropertyInfo source = type.GetProperty(property.Name);
                if (source != null && source.PropertyType == property.PropertyType)
                    property.SetValue(model, source.GetValue(document, null), null);
            }
            if (prepare != null)
                prepare(model);
            Type start = model.GetType().Assembly.GetType("TALTARIA.Models.State." + model.GetType().Name + "StartState");
            IState state = (IState)Activator.CreateInstance(model.GetType().Assembly.GetType("TALTARIA.Models.State." + model.GetType().Name + "State"));
            state.Progress = (string)Progress(document).GetValue(document, null) ?? (start == null ? null : ((IState)Activator.CreateInstance(start)).Progress);
            model.CurrentState = state;
            try
            {
                if (state.Progress == null && step != "Create")
                {
                    model.GetType().GetMethod("Create", Type.EmptyTypes).Invoke(model, null);
                    // Then as the server loads it: the base state with the progress Create gave.
                    state.Progress = model.CurrentState.Progress;
                    model.CurrentState = state;
                }
                model.GetType().GetMethod(step, Type.EmptyTypes).Invoke(model, null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            Progress(document).SetValue(document, model.CurrentState.Progress, null);
            PropertyInfo time = step != "Create" ? type.GetProperty(step + "Time") : type.GetProperty(model.GetType().Name + "Time") ??
                type.GetProperties().FirstOrDefault(p => p.PropertyType == typeof(DateTime) && Regex.IsMatch(p.Name, "^Fill[a-z]*Time$"));
            if (time != null && (step != "Create" || Types.IsDefault(time.GetValue(document, null))))
                time.SetValue(document, DateTime.Now, null);
            return model;
        }

        private static PropertyInfo Progress(object document)
        {
            return document.GetType().GetProperty("CurrentStateProgress");
        }

        /// <summary>
        /// A document sent for a stored one keeps the stored values of the fields it leaves unset.
        /// </summary>
        public static void Complete(object sent, object stored)
        {
            foreach (PropertyInfo property in sent.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite))
                if (Types.IsDefault(property.GetValue(sent, null)))
                    property.SetValue(sent, property.GetValue(stored, null), null);
        }
    }
}
